/*
 * Re-declares ReferenceExterne as a data member at order 1; its setter ignores an equal value,
 * otherwise stores into the base property and calls OnPropertyChanged with cached event args.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
	[DataContract(Namespace = "http://www.vendor.example/WebServices100")]
	public class AbonnementLigneTexte : AbonnementLigne
	{
		[DataMember(Order = 1)]
		public new string ReferenceExterne
		{
			get { return base.ReferenceExterne; }
			set
			{
				if (base.ReferenceExterne == value) return;
				base.ReferenceExterne = value; OnPropertyChanged(PropertyChangedEventArgsCache.ReferenceExterne);
			}
		}
	}
}
