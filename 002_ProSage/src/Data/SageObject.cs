/*
 * Keeps a record's columns in a map from name to field, and leaves the table name to subclasses.
 * Values are filled from a data reader or copied from another record. The map is also written out
 * as the comma-separated column and parameter lists that are used to build SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Pro.Sage.Data
{
	[Serializable()]
	public abstract class SageObject : ICloneable
	{
		private Dictionary<String, SageField> _fields;
		private Object _tag;

		public abstract string GetTableName();

		public abstract Object Clone();

		protected SageObject()
		{
			_fields = new Dictionary<string, SageField>();
		}

		protected SageObject(SageObject sageObject)
			: this()
		{
			foreach (SageField sCurrentField in sageObject.Fields.Values)
			{
				// Each field is cloned, so setting a value on the copy leaves the source
				// unchanged.
				_fields.Add(sCurrentField.Name, sCurrentField.Clone());
			}
			this._tag = null;
		}

		public Object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		protected Dictionary<String, SageField> Fields
		{
			get { return _fields; }
			set { _fields = value; }
		}

		public IEnumerable<SageField> GetFields()
		{
			return _fields.Values;
		}

		protected void InitializeData(IDataReader iDR)
		{
			if (iDR != null)
			{
				foreach (SageField sCurrentField in _fields.Values)
				{
					// A DBNull column leaves the field's current value in place instead of storing
					// DBNull.
					if (iDR[sCurrentField.Name] != DBNull.Value)
					{
						sCurrentField.Value = iDR[sCurrentField.Name];
					}
				}
			}
		}

		protected void InitializeData(SageObject sageObject)
		{
			foreach (SageField sCurrentField in _fields.Values)
			{
				// The source must contain every field name of this object, or the dictionary
				// indexer throws KeyNotFoundException.
				sCurrentField.Value = sageObject.Fields[sCurrentField.Name].Value;
			}
		}

		internal string GetFieldsString()
		{
			return GetFieldsWithPrefixString(",", string.Empty);
		}

		internal string GetParametersString()
		{
			return GetFieldsWithPrefixString(",", "@", true);
		}

		internal string GetFieldsWithPrefixString(String separator, String prefix, bool isParameter = false)
		{
			String s = String.Empty;
			foreach (SageField sCurrentField in _fields.Values)
			{
				string name = sCurrentField.Name;
				if (name.Contains(" "))
				{
					if (!isParameter)
					{
						name = $"[{name}]";
					}
					else
					{
						name = name.Replace(" ", "_");
					}
				}
				s += String.Concat(prefix, name, separator);
			}
			// Drops the trailing separator; with no fields the result is an empty string.
			if (s.Length > 0)
				s = s.Substring(0, s.Length - separator.Length);
			return s;
		}
	}
}
