/*
 * Adds writing back to a database table on top of the field map. Derived classes fill a list of
 * key field names, and UpdateField and SetFreeFieldValue grow a list of changed field names.
 * Insert sends every field, Update sets only the changed fields, and Update and Delete both filter
 * on the key fields. Each builds parameterized SQL with the same bracket and underscore naming as
 * the base class, and each clears the change list after it runs. Free fields can be added or
 * removed at run time beside the fields a subclass defines.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Pro.Sage.Data
{
	[Serializable()]
	public abstract class SageObjectFile : SageObject
	{
		/// <summary>
		/// Names of the fields that form the WHERE clause of Update and Delete; each one must be a
		/// key of Fields.
		/// </summary>
		private List<String> _key;
		/// <summary>
		/// Names of the fields changed since the last write; UpdateField keeps this list free of
		/// duplicates.
		/// </summary>
		private List<String> _updates;

		public abstract override Object Clone();

		public abstract override String GetTableName();

		protected SageObjectFile()
		{
			_key = new List<string>();
			_updates = new List<string>();
		}

		protected SageObjectFile(IEnumerable<SageField> freeFields)
			: this()
		{
			if (freeFields != null)
			{
				foreach (SageField sCurrentField in freeFields)
				{
					AddFreeField(sCurrentField);
				}
			}
		}

		/// <summary>
		/// The lists are copied, so marking a change on the clone does not affect the source.
		/// </summary>
		protected SageObjectFile(SageObjectFile sageObj)
			: base(sageObj)
		{
			_key = new List<string>();
			_key.AddRange(sageObj.Key);
			_updates = new List<string>();
			_updates.AddRange(sageObj.Updates);
		}

		public bool HasUpdates
		{
			get { return (_updates.Count > 0); }
		}

		protected List<String> Key
		{
			get { return _key; }
			set { _key = value; }
		}

		protected List<String> Updates
		{
			get { return _updates; }
			set { _updates = value; }
		}

		public void AddFreeField(SageField sageField)
		{
			// A clone is stored, so the caller's field is not shared. A name already in the map
			// makes Dictionary.Add throw ArgumentException.
			Fields.Add(sageField.Name, sageField.Clone());
		}

		public bool RemoveFreeField(String fieldName)
		{
			bool bRetVal = Fields.Remove(fieldName);
			if (bRetVal)
			{
				// Removing the name from the change list keeps Update from looking up a field that
				// no longer exists.
				Updates.Remove(fieldName);
			}
			return bRetVal;
		}

		public Object GetFreeFieldValue(String fieldName)
		{
			return Fields[fieldName].Value;
		}

		public void SetFreeFieldValue(String fieldName, Object value)
		{
			Fields[fieldName].Value = value;
			// Marks the field as changed, so the next Update writes it.
			UpdateField(fieldName);
		}

		public virtual void Insert(SageConnection sageConn)
		{
			Insert(sageConn, null);
		}

		public virtual void Insert(SageConnection sageConn, Int32 timeout)
		{
			Insert(sageConn, null, timeout);
		}

		public virtual void Insert(SageConnection sageConn, SageTransaction sageTran)
		{
			Insert(sageConn, sageTran, -1);
		}

		public virtual void Insert(SageConnection sageConn, SageTransaction sageTran, Int32 timeout)
		{
			using (SageCommand sCmd = sageConn.CreateCommand())
			{
				sCmd.Transaction = sageTran;
				sCmd.CommandText = $"INSERT INTO {sageConn.GetSchemaPrefix()}{GetTableName()}({GetFieldsString()}) " + $"VALUES ({GetParametersString()})";
				// A negative timeout, which the shorter overloads pass, leaves the command's own
				// timeout as it is.
				if (timeout >= 0)
				{
					sCmd.CommandTimeout = timeout;
				}

				foreach (SageField sCurrentField in Fields.Values)
				{
					sCmd.Parameters.Add(new SageParameter(sCurrentField));
				}
				sCmd.ExecuteNonQuery();
			}
			// Cleared only after ExecuteNonQuery returns, so a failed insert keeps the pending
			// changes.
			_updates.Clear();
		}

		public virtual void Update(SageConnection sageConn)
		{
			Update(sageConn, null);
		}

		public virtual void Update(SageConnection sageConn, Int32 timeout)
		{
			Update(sageConn, null, timeout);
		}

		public virtual void Update(SageConnection sageConn, SageTransaction sageTran)
		{
			Update(sageConn, sageTran, -1);
		}

		public virtual void Update(SageConnection sageConn, SageTransaction sageTran, Int32 timeout)
		{
			using (SageCommand sqlCmd = sageConn.CreateCommand())
			{
				sqlCmd.Transaction = sageTran;
				// With changes [Qty] and key [Id, Line No], this gives UPDATE <prefix><table> SET
				// Qty=@Qty WHERE Id=@Id AND [Line No]=@Line_No.
				sqlCmd.CommandText = "UPDATE " + sageConn.GetSchemaPrefix() + GetTableName() +
										" SET " + GetFieldsAndParametersString(_updates, ",", "@") +
										" WHERE " + GetFieldsAndParametersString(_key, " AND ", "@");
				if (timeout >= 0)
				{
					sqlCmd.CommandTimeout = timeout;
				}
				// Parameters follow the order of the placeholders: changed fields first, then key
				// fields.
				foreach (String sCurrentUpdate in _updates)
				{
					sqlCmd.Parameters.Add(new SageParameter(Fields[sCurrentUpdate]));
				}
				foreach (String sCurrentKey in _key)
				{
					sqlCmd.Parameters.Add(new SageParameter(Fields[sCurrentKey]));
				}
				sqlCmd.ExecuteNonQuery();
			}
			_updates.Clear();
		}

		public virtual void Delete(SageConnection sageConn)
		{
			Delete(sageConn, null);
		}

		public virtual void Delete(SageConnection sageConn, Int32 timeout)
		{
			Delete(sageConn, null, timeout);
		}

		public virtual void Delete(SageConnection sageConn, SageTransaction sageTran)
		{
			Delete(sageConn, sageTran, -1);
		}

		public virtual void Delete(SageConnection sageConn, SageTransaction sageTran, Int32 timeout)
		{
			using (SageCommand sqlCmd = sageConn.CreateCommand())
			{
				sqlCmd.Transaction = sageTran;
				sqlCmd.CommandText = "DELETE FROM " + sageConn.GetSchemaPrefix() + GetTableName() +
										" WHERE " + GetFieldsAndParametersString(_key, " AND ", "@");
				if (timeout >= 0)
				{
					sqlCmd.CommandTimeout = timeout;
				}
				foreach (String sCurrentKey in _key)
				{
					sqlCmd.Parameters.Add(new SageParameter(Fields[sCurrentKey]));
				}
				sqlCmd.ExecuteNonQuery();
			}
			_updates.Clear();
		}

		protected void UpdateField(String name)
		{
			if (!_updates.Contains(name))
			{
				_updates.Add(name);
			}
		}

		/// <summary>
		/// Turns each name into name=prefix+param and joins the pairs with the separator. A name
		/// with spaces is bracketed on the column side, and its spaces become underscores on the
		/// parameter side.
		/// </summary>
		private string GetFieldsAndParametersString(List<String> names, String separator, String prefix)
		{
			string value = string.Empty;
			string name = string.Empty;
			string param = string.Empty;
			foreach (string current in names)
			{
				name = current;
				param = current;
				if (current.Contains(" "))
				{
					name = $"[{current}]";
					param = current.Replace(" ", "_");
				}
				value += $"{name}={prefix}{param}{separator}";
			}
			if (value.Length > 0)
				value = value.Substring(0, value.Length - separator.Length);
			return value;
		}
	}
}
