/*
 * Describes one database command parameter in serializable form: name, DbType, direction,
 * nullability, value, precision, scale and size, each with a change-notifying setter. The private
 * field names differ from the property names. Because DataMember sits on the properties, the wire
 * elements use the property names, such as ParameterName and SqlDbType.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.webservices.example/WebServices100")]
    public class WebSqlParameter : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DbType type;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ParameterDirection direction;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool nullable;
        /// <summary>
        /// The value is stored as object so any parameter value fits. The serializer must be able
        /// to handle whatever runtime type it holds when the parameter is sent.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object value;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte precision;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte scale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int size;

        [DataMember(Order = 0)]
        public string ParameterName { get => name; set { if (!string.Equals(name, value, StringComparison.Ordinal)) { name = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ParameterName))); } } }
        [DataMember(Order = 1)]
        public DbType SqlDbType { get => type; set { if (type != value) { type = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(SqlDbType))); } } }
        [DataMember(Order = 2)]
        public ParameterDirection Direction { get => direction; set { if (direction != value) { direction = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Direction))); } } }
        [DataMember(Order = 3)]
        public bool IsNullable { get => nullable; set { if (nullable != value) { nullable = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsNullable))); } } }
        /// <summary>
        /// object.Equals uses the value's own Equals. A boxed int 5 replacing a boxed int 5 raises
        /// nothing, while an int 5 replacing a long 5 does. Arrays compare by reference.
        /// </summary>
        [DataMember(Order = 4)]
        public object Value { get => this.value; set { if (!object.Equals(this.value, value)) { this.value = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Value))); } } }
        /// <summary>
        /// Precision and Scale are bytes limited to 0–255, and like Size they stay 0 until set.
        /// </summary>
        [DataMember(Order = 5)]
        public byte Precision { get => precision; set { if (precision != value) { precision = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Precision))); } } }
        [DataMember(Order = 6)]
        public byte Scale { get => scale; set { if (scale != value) { scale = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Scale))); } } }
        [DataMember(Order = 7)]
        public int Size { get => size; set { if (size != value) { size = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Size))); } } }

        #region [INotifyPropertyChanged Members]

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }

        #endregion
    }
}
