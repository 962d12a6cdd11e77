using System;

namespace Pro.Sage.Data
{
	/// <summary>
	/// A command parameter. Built from a field, its name is the one the generated SQL uses:
	/// "@" and the field name with spaces replaced by "_".
	/// </summary>
	[Serializable()]
	public class SageParameter
	{
		private string _parameterName;
		private SageDbType _type;
		private Object _value;

		public SageParameter(SageField sageField)
			: this("@" + sageField.Name.Replace(" ", "_"), sageField.Type, sageField.Value)
		{
		}

		public SageParameter(string name, SageDbType type, Object value)
		{
			_parameterName = name;
			_type = type;
			_value = value;
		}

		public string ParameterName
		{
			get { return _parameterName; }
		}

		public SageDbType Type
		{
			get { return _type; }
		}

		public Object Value
		{
			get { return _value; }
		}
	}
}
