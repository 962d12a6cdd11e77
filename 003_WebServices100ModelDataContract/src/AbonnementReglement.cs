/*
 * AbonnementReglement is a data contract that carries payment settings tied to IdAbonnement, and
 * it notifies listeners whenever one of its values changes. Every property setter works the same
 * way: it compares the incoming value with its backing field and returns early if they are equal.
 * Otherwise it stores the new value and raises PropertyChanged with an args instance taken from
 * PropertyChangedEventArgsCache. DataMember orders 0 to 12 fix the sequence in which the
 * serializer writes the members.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
	[DataContract(Namespace = "http://www.vendor.example/WebServices100")]
	public class AbonnementReglement : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields are hidden from the debugger so that each value appears once, under its
		/// public property. A null here means no IdAbonnement has been set.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? idAbonnement = null;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short idReglement = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TypeConditionReglement conditionReglement;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short nbJour = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short jourTombee1 = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short jourTombee2 = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short jourTombee3 = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short jourTombee4 = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short jourTombee5 = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short jourTombee6 = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TypeRepartitionReglement typeRepartition;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string createur = null;

		/// <summary>
		/// With no initializer, this starts at DateTime's default, which is DateTime.MinValue.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime dateModification;

		/// <summary>
		/// Changing these Order numbers changes the element order on the wire, which the other side
		/// of the contract expects.
		/// </summary>
		[DataMember(Order = 0)]
		public int? IdAbonnement
		{
			get { return idAbonnement; }
			set
			{
				// Assigning the current value raises no event, so bound views do not refresh
				// needlessly. For example, going from 5 to 5 returns here, while going from null
				// to 5 notifies, and null compared with null counts as equal.
				if (idAbonnement == value) return;
				// The field is stored before the event fires, so handlers that read IdAbonnement
				// see the new value.
				idAbonnement = value; OnPropertyChanged(PropertyChangedEventArgsCache.IdAbonnement);
			}
		}

		[DataMember(Order = 1)]
		public short IdReglement
		{
			get { return idReglement; }
			set
			{
				if (idReglement == value) return;
				idReglement = value; OnPropertyChanged(PropertyChangedEventArgsCache.IdReglement);
			}
		}

		[DataMember(Order = 2)]
		public TypeConditionReglement ConditionReglement
		{
			get { return conditionReglement; }
			set
			{
				if (conditionReglement == value) return;
				conditionReglement = value; OnPropertyChanged(PropertyChangedEventArgsCache.ConditionReglement);
			}
		}

		[DataMember(Order = 3)]
		public short NbJour
		{
			get { return nbJour; }
			set
			{
				if (nbJour == value) return;
				nbJour = value; OnPropertyChanged(PropertyChangedEventArgsCache.NbJour);
			}
		}

		[DataMember(Order = 4)]
		public short JourTombee1
		{
			get { return jourTombee1; }
			set
			{
				if (jourTombee1 == value) return;
				jourTombee1 = value; OnPropertyChanged(PropertyChangedEventArgsCache.JourTombee1);
			}
		}

		[DataMember(Order = 5)]
		public short JourTombee2
		{
			get { return jourTombee2; }
			set
			{
				if (jourTombee2 == value) return;
				jourTombee2 = value; OnPropertyChanged(PropertyChangedEventArgsCache.JourTombee2);
			}
		}

		[DataMember(Order = 6)]
		public short JourTombee3
		{
			get { return jourTombee3; }
			set
			{
				if (jourTombee3 == value) return;
				jourTombee3 = value; OnPropertyChanged(PropertyChangedEventArgsCache.JourTombee3);
			}
		}

		[DataMember(Order = 7)]
		public short JourTombee4
		{
			get { return jourTombee4; }
			set
			{
				if (jourTombee4 == value) return;
				jourTombee4 = value; OnPropertyChanged(PropertyChangedEventArgsCache.JourTombee4);
			}
		}

		[DataMember(Order = 8)]
		public short JourTombee5
		{
			get { return jourTombee5; }
			set
			{
				if (jourTombee5 == value) return;
				jourTombee5 = value; OnPropertyChanged(PropertyChangedEventArgsCache.JourTombee5);
			}
		}

		[DataMember(Order = 9)]
		public short JourTombee6
		{
			get { return jourTombee6; }
			set
			{
				if (jourTombee6 == value) return;
				jourTombee6 = value; OnPropertyChanged(PropertyChangedEventArgsCache.JourTombee6);
			}
		}

		[DataMember(Order = 10)]
		public TypeRepartitionReglement TypeRepartition
		{
			get { return typeRepartition; }
			set
			{
				if (typeRepartition == value) return;
				typeRepartition = value; OnPropertyChanged(PropertyChangedEventArgsCache.TypeRepartition);
			}
		}

		[DataMember(Order = 11)]
		public string Createur
		{
			get { return createur; }
			set
			{
				// String == compares contents, so an equal string held in a different instance
				// raises nothing.
				if (createur == value) return;
				createur = value; OnPropertyChanged(PropertyChangedEventArgsCache.Createur);
			}
		}

		[DataMember(Order = 12)]
		public DateTime DateModification
		{
			get { return dateModification; }
			set
			{
				// DateTime == compares ticks only, so a value with the same ticks but a different
				// Kind raises no event and is not stored.
				if (dateModification == value) return;
				dateModification = value; OnPropertyChanged(PropertyChangedEventArgsCache.DateModification);
			}
		}

		/// <summary>
		/// The field: target marks the generated delegate field, so subscribers are not carried
		/// along by formatters that honour NonSerialized.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The null-conditional invoke makes raising a no-op when there are no handlers.
		/// </summary>
		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) => PropertyChanged?.Invoke(this, eventArgs);
	}
}
