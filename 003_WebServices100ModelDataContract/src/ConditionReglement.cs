using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
	/// <summary>
	/// A payment condition: the condition type, the number of days, the days it falls on and the
	/// distribution.
	/// </summary>
	[DataContract(Namespace = ServiceContractsInfos.NameSpace)]
	public class ConditionReglement : INotifyPropertyChanged
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short idReglement;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TypeConditionReglement typeConditionReglement;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short nbJour;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short jourTombee1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short jourTombee2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short jourTombee3;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short jourTombee4;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short jourTombee5;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short jourTombee6;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TypeRepartitionReglement typeRepartition;

		[DataMember(Order = 0)]
		public short IdReglement
		{
			get { return idReglement; }
			set
			{
				if (idReglement == value) return;
				idReglement = value; OnPropertyChanged(PropertyChangedEventArgsCache.IdReglement);
			}
		}

		[DataMember(Order = 1)]
		public TypeConditionReglement TypeConditionReglement
		{
			get { return typeConditionReglement; }
			set
			{
				if (typeConditionReglement == value) return;
				typeConditionReglement = value; OnPropertyChanged(PropertyChangedEventArgsCache.TypeConditionReglement);
			}
		}

		[DataMember(Order = 2)]
		public short NbJour
		{
			get { return nbJour; }
			set
			{
				if (nbJour == value) return;
				nbJour = value; OnPropertyChanged(PropertyChangedEventArgsCache.NbJour);
			}
		}

		[DataMember(Order = 3)]
		public short JourTombee1
		{
			get { return jourTombee1; }
			set
			{
				if (jourTombee1 == value) return;
				jourTombee1 = value; OnPropertyChanged(PropertyChangedEventArgsCache.JourTombee1);
			}
		}

		[DataMember(Order = 4)]
		public short JourTombee2
		{
			get { return jourTombee2; }
			set
			{
				if (jourTombee2 == value) return;
				jourTombee2 = value; OnPropertyChanged(PropertyChangedEventArgsCache.JourTombee2);
			}
		}

		[DataMember(Order = 5)]
		public short JourTombee3
		{
			get { return jourTombee3; }
			set
			{
				if (jourTombee3 == value) return;
				jourTombee3 = value; OnPropertyChanged(PropertyChangedEventArgsCache.JourTombee3);
			}
		}

		[DataMember(Order = 6)]
		public short JourTombee4
		{
			get { return jourTombee4; }
			set
			{
				if (jourTombee4 == value) return;
				jourTombee4 = value; OnPropertyChanged(PropertyChangedEventArgsCache.JourTombee4);
			}
		}

		[DataMember(Order = 7)]
		public short JourTombee5
		{
			get { return jourTombee5; }
			set
			{
				if (jourTombee5 == value) return;
				jourTombee5 = value; OnPropertyChanged(PropertyChangedEventArgsCache.JourTombee5);
			}
		}

		[DataMember(Order = 8)]
		public short JourTombee6
		{
			get { return jourTombee6; }
			set
			{
				if (jourTombee6 == value) return;
				jourTombee6 = value; OnPropertyChanged(PropertyChangedEventArgsCache.JourTombee6);
			}
		}

		[DataMember(Order = 9)]
		public TypeRepartitionReglement TypeRepartition
		{
			get { return typeRepartition; }
			set
			{
				if (typeRepartition == value) return;
				typeRepartition = value; OnPropertyChanged(PropertyChangedEventArgsCache.TypeRepartition);
			}
		}

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) => PropertyChanged?.Invoke(this, eventArgs);
	}
}
