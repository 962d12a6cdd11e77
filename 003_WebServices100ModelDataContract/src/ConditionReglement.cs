/*
 * Carries a payment condition as ten ordered data members: an id, a condition type, a day count,
 * six day values and a distribution type. The auto-properties keep whatever is assigned, with no
 * range checks.
 */
using System.ComponentModel;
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
		[DataMember(Order = 0)]
		public short IdReglement { get; set; }

		[DataMember(Order = 1)]
		public TypeConditionReglement TypeConditionReglement { get; set; }

		[DataMember(Order = 2)]
		public short NbJour { get; set; }

		[DataMember(Order = 3)]
		public short JourTombee1 { get; set; }

		[DataMember(Order = 4)]
		public short JourTombee2 { get; set; }

		[DataMember(Order = 5)]
		public short JourTombee3 { get; set; }

		[DataMember(Order = 6)]
		public short JourTombee4 { get; set; }

		[DataMember(Order = 7)]
		public short JourTombee5 { get; set; }

		[DataMember(Order = 8)]
		public short JourTombee6 { get; set; }

		[DataMember(Order = 9)]
		public TypeRepartitionReglement TypeRepartition { get; set; }

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// None of this class's own setters call this method. Because it is protected, only a
		/// derived type can raise PropertyChanged, and with no subscriber the ?. makes it do
		/// nothing.
		/// </summary>
		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) => PropertyChanged?.Invoke(this, eventArgs);
	}
}
