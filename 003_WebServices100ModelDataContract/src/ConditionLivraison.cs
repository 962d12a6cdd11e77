using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
	/// <summary>
	/// Conditions de livraison rencontrées sur les bons de livraison
	/// </summary>
	
	[DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
	public class ConditionLivraison : INotifyPropertyChanged
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _id;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _intitule;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _code;

		/// <summary>
		///  A TOUJOURS REMPLIR, c'est à dire à "0" en création
		/// </summary>
		[DataMember(Order=0)]
		public short Id 
		{ 
			get { return _id; } 
			set 
			{ 
				// Returning early on an equal value keeps bindings from being notified when
				// nothing changed, and stops a handler that writes the same value back from
				// looping.
				if(_id == value) return;
				_id = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.Id);
			} 
		}
		/// <summary>
		/// Intitule de la condition de livraison
		/// </summary>
		[DataMember(Order=1)]
		public string Intitule 
		{ 
			get { return _intitule; } 
			set 
			{ 
				// string.Equals with two strings compares ordinally and accepts null on either
				// side, so setting null over null raises nothing.
				if (string.Equals(_intitule, value)) return;
				_intitule = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.Intitule);
			} 
		}
		/// <summary>
		/// Code de la condition de livraison
		/// </summary>
		[DataMember(Order=2)]
		public string Code 
		{ 
			get { return _code; } 
			set 
			{ 
				if (string.Equals(_code, value)) return;
				_code = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.Code);
			} 
		}

		/// <summary>
		/// The field: target puts NonSerialized on the event's backing delegate, so subscribers are
		/// not carried along when the object is serialized.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// Copying the delegate first means a subscriber that detaches on another thread
			// between the null check and the call cannot cause a null reference.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null) handler(this, eventArgs);
		}
	}
}
