/*
 * Re-declares Quantite, PoidsBrut, PoidsNet, MontantHT and MontantTTC as data members at orders 10
 * to 14, each reading and writing the matching base property. Every setter returns early when the
 * value is unchanged, so OnPropertyChanged, with that property's cached event args, is called only
 * on a real change.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
	[DataContract(Namespace = "http://www.vendor.example/WebServices100")]
	public class AbonnementLigneTotal : AbonnementLigne
	{
		[DataMember(Order = 10)]
		public new decimal Quantite
		{
			get { return base.Quantite; }
			set
			{
				// Decimal equality compares numeric value, so assigning 1.00 over 1.0 counts as
				// unchanged and triggers no notification.
				if (base.Quantite == value) return;
				base.Quantite = value; OnPropertyChanged(PropertyChangedEventArgsCache.Quantite);
			}
		}

		[DataMember(Order = 11)]
		public new decimal PoidsBrut
		{
			get { return base.PoidsBrut; }
			set
			{
				if (base.PoidsBrut == value) return;
				base.PoidsBrut = value; OnPropertyChanged(PropertyChangedEventArgsCache.PoidsBrut);
			}
		}

		[DataMember(Order = 12)]
		public new decimal PoidsNet
		{
			get { return base.PoidsNet; }
			set
			{
				if (base.PoidsNet == value) return;
				base.PoidsNet = value; OnPropertyChanged(PropertyChangedEventArgsCache.PoidsNet);
			}
		}

		[DataMember(Order = 13)]
		public new decimal MontantHT
		{
			get { return base.MontantHT; }
			set
			{
				if (base.MontantHT == value) return;
				base.MontantHT = value; OnPropertyChanged(PropertyChangedEventArgsCache.MontantHT);
			}
		}

		[DataMember(Order = 14)]
		public new decimal MontantTTC
		{
			get { return base.MontantTTC; }
			set
			{
				if (base.MontantTTC == value) return;
				base.MontantTTC = value; OnPropertyChanged(PropertyChangedEventArgsCache.MontantTTC);
			}
		}
	}
}
