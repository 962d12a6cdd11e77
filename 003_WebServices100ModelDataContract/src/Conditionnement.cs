/*
 * Describes a packaging entry as an Id and a label exchanged through DataContractSerializer. Each
 * setter stores a new value only when it differs from the current one, then raises PropertyChanged
 * with the matching PropertyChangedEventArgsCache entry.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
	/// <summary>
	/// Conditionnements des articles
	/// </summary>
	
	[DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
	public class Conditionnement : INotifyPropertyChanged
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _id;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _intitule;

		/// <summary>
		///  A TOUJOURS REMPLIR, c'est à dire à "0" en création
		/// </summary>
		[DataMember(Order=0)]
		public short Id 
		{ 
			get { return _id; } 
			set 
			{ 
				if(_id == value) return;
				_id = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.Id);
			} 
		}
		/// <summary>
		/// Intitulé du conditionnement
		/// </summary>
		[DataMember(Order=1)]
		public string Intitule 
		{ 
			get { return _intitule; } 
			set 
			{ 
				// The comparison is ordinal, so changing "Carton" to "carton" counts as a change
				// and raises the event.
				if (string.Equals(_intitule, value)) return;
				_intitule = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.Intitule);
			} 
		}

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// The local copy stops a concurrent unsubscribe from nulling the delegate between the
			// check and the call.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null) handler(this, eventArgs);
		}
	}
}
