/*
 * Holds one named, typed column value, and only the value can change after construction. Equality
 * and hashing use just the name and type, so two fields with different values are equal. A clone
 * gets the same name, type and value object.
 */
using System;

namespace Pro.Sage.Data
{
	[Serializable()]
	public class SageField : ICloneable, IEquatable<SageField>
	{
		private string _name;
		private SageDbType _type;
		private Object _value;

		public SageField(string name, SageDbType type)
			: this(name, type, null)
		{
		}

		public SageField(string name, SageDbType type, Object value)
		{
			_name = name;
			_type = type;
			_value = value;
		}

		public SageField(SageField sageField)
			: this(sageField.Name, sageField.Type, sageField.Value)
		{
		}

		public string Name
		{
			get { return _name; }
		}

		public SageDbType Type
		{
			get { return _type; }
		}

		public Object Value
		{
			get { return _value; }
			set { _value = value; }
		}

		public override string ToString()
		{
			return Name;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}
			return Equals((SageField)obj);
		}

		public override int GetHashCode()
		{
			// Built from the same two parts that Equals compares, so equal fields get equal
			// hashes.
			return Name.GetHashCode() ^ Type.GetHashCode();
		}

		public SageField Clone()
		{
			return new SageField(this);
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		public bool Equals(SageField other)
		{
			// String.Equals is ordinal and case-sensitive, so Id and ID count as different fields.
			if (Name.Equals(other.Name))
			{
				return Type.Equals(other.Type);
			}
			return false;
		}
	}
}
