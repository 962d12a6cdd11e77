/*
 * Exposes each value of an AbonnementLigneArticle line as an ordered data member whose setter
 * raises PropertyChanged. Each property pairs a getter that reads the hidden base member with a
 * setter that compares the new value against that member. When the two are equal the setter
 * returns; otherwise it stores the value through base and raises one event, using args taken from
 * PropertyChangedEventArgsCache. The class keeps no state of its own: every value lives in the
 * base members. The setters don't depend on each other, so properties may be assigned in any
 * order.
 */
using System;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
	/// <summary>
	/// Hides the base members with `new` so each value can be exposed as a data member with change
	/// notification. Code that holds an AbonnementLigne reference reads and writes the base members
	/// directly, so those writes raise no PropertyChanged.
	/// </summary>
	[DataContract(Namespace = "http://www.vendor.example/WebServices100")]
	public class AbonnementLigneArticle : AbonnementLigne
	{
		/// <summary>
		/// The Order values fix where elements sit on the wire. The serializer writes base-type
		/// members before this type's members, then sorts by Order. Renumbering or inserting a
		/// member changes the contract that clients depend on.
		/// </summary>
		[DataMember(Order = 9)]
		public new string RefArticle
		{
			// Reading through base means a value written through an AbonnementLigne reference
			// shows up here at once, because both views share the one stored member.
			get { return base.RefArticle; }
			set
			{
				// Skips the notification when nothing changes, so rebinding the same value raises
				// no event. String equality compares contents, and two nulls count as equal.
				if (base.RefArticle == value) return;
				// The notification is raised only after the base value is stored, so handlers that
				// read the property see the new value.
				base.RefArticle = value; OnPropertyChanged(PropertyChangedEventArgsCache.RefArticle);
			}
		}

		/// <summary>
		/// From here on every property repeats the same guard, store and notify shape, and only the
		/// compared type and the args field change. A new property must use the args field whose
		/// name matches its own, or handlers receive the wrong PropertyName.
		/// </summary>
		[DataMember(Order = 10)]
		public new int IdGamme1
		{
			get { return base.IdGamme1; }
			set
			{
				// Int equality is exact, so assigning the current id again, for instance 4 over 4,
				// returns before any event is raised.
				if (base.IdGamme1 == value) return;
				base.IdGamme1 = value; OnPropertyChanged(PropertyChangedEventArgsCache.IdGamme1);
			}
		}

		[DataMember(Order = 11)]
		public new int IdGamme2
		{
			get { return base.IdGamme2; }
			set
			{
				if (base.IdGamme2 == value) return;
				// IdGamme1 and IdGamme2 sit at Orders 10 and 11, right after RefArticle, so the
				// article reference always comes before its two gamme ids in the XML.
				base.IdGamme2 = value; OnPropertyChanged(PropertyChangedEventArgsCache.IdGamme2);
			}
		}

		/// <summary>
		/// Decimal equality ignores scale. Setting 1.00 when the value is 1.0 returns early, keeps
		/// the old scale and raises no event.
		/// </summary>
		[DataMember(Order = 12)]
		public new decimal Quantite
		{
			get { return base.Quantite; }
			set
			{
				if (base.Quantite == value) return;
				base.Quantite = value; OnPropertyChanged(PropertyChangedEventArgsCache.Quantite);
			}
		}

		[DataMember(Order = 13)]
		public new decimal PoidsNet
		{
			get { return base.PoidsNet; }
			set
			{
				if (base.PoidsNet == value) return;
				base.PoidsNet = value; OnPropertyChanged(PropertyChangedEventArgsCache.PoidsNet);
			}
		}

		[DataMember(Order = 14)]
		public new decimal PoidsBrut
		{
			get { return base.PoidsBrut; }
			set
			{
				if (base.PoidsBrut == value) return;
				base.PoidsBrut = value; OnPropertyChanged(PropertyChangedEventArgsCache.PoidsBrut);
			}
		}

		/// <summary>
		/// Enum equality compares the underlying numbers, so a value cast from an undefined number
		/// is stored and announced like any named member.
		/// </summary>
		[DataMember(Order = 15)]
		public new RemiseTypeLigne RemiseType1
		{
			get { return base.RemiseType1; }
			set
			{
				if (base.RemiseType1 == value) return;
				base.RemiseType1 = value; OnPropertyChanged(PropertyChangedEventArgsCache.RemiseType1);
			}
		}

		/// <summary>
		/// Orders 15 to 20 alternate type and amount, so on the wire each discount amount follows
		/// its own type: type 1, amount 1, type 2, amount 2, type 3, amount 3.
		/// </summary>
		[DataMember(Order = 16)]
		public new decimal RemiseValeur1
		{
			get { return base.RemiseValeur1; }
			set
			{
				if (base.RemiseValeur1 == value) return;
				base.RemiseValeur1 = value; OnPropertyChanged(PropertyChangedEventArgsCache.RemiseValeur1);
			}
		}

		[DataMember(Order = 17)]
		public new RemiseTypeLigne RemiseType2
		{
			get { return base.RemiseType2; }
			set
			{
				if (base.RemiseType2 == value) return;
				base.RemiseType2 = value; OnPropertyChanged(PropertyChangedEventArgsCache.RemiseType2);
			}
		}

		[DataMember(Order = 18)]
		public new decimal RemiseValeur2
		{
			get { return base.RemiseValeur2; }
			set
			{
				if (base.RemiseValeur2 == value) return;
				base.RemiseValeur2 = value; OnPropertyChanged(PropertyChangedEventArgsCache.RemiseValeur2);
			}
		}

		[DataMember(Order = 19)]
		public new RemiseTypeLigne RemiseType3
		{
			get { return base.RemiseType3; }
			set
			{
				if (base.RemiseType3 == value) return;
				base.RemiseType3 = value; OnPropertyChanged(PropertyChangedEventArgsCache.RemiseType3);
			}
		}

		[DataMember(Order = 20)]
		public new decimal RemiseValeur3
		{
			get { return base.RemiseValeur3; }
			set
			{
				if (base.RemiseValeur3 == value) return;
				base.RemiseValeur3 = value; OnPropertyChanged(PropertyChangedEventArgsCache.RemiseValeur3);
			}
		}

		/// <summary>
		/// PrixUnitaire and PrixUnitaireTTC are stored side by side but guarded separately:
		/// assigning one raises only its own event, never one for the other.
		/// </summary>
		[DataMember(Order = 21)]
		public new decimal PrixUnitaire
		{
			get { return base.PrixUnitaire; }
			set
			{
				if (base.PrixUnitaire == value) return;
				base.PrixUnitaire = value; OnPropertyChanged(PropertyChangedEventArgsCache.PrixUnitaire);
			}
		}

		[DataMember(Order = 22)]
		public new decimal PrixUnitaireTTC
		{
			get { return base.PrixUnitaireTTC; }
			set
			{
				if (base.PrixUnitaireTTC == value) return;
				base.PrixUnitaireTTC = value; OnPropertyChanged(PropertyChangedEventArgsCache.PrixUnitaireTTC);
			}
		}

		[DataMember(Order = 23)]
		public new string SectionAnalytique
		{
			get { return base.SectionAnalytique; }
			set
			{
				// String == is an ordinal, case-sensitive comparison, so changing "a1" to "A1"
				// stores the new text and raises SectionAnalytique.
				if (base.SectionAnalytique == value) return;
				base.SectionAnalytique = value; OnPropertyChanged(PropertyChangedEventArgsCache.SectionAnalytique);
			}
		}

		[DataMember(Order = 24)]
		public new string RefFournisseur
		{
			get { return base.RefFournisseur; }
			set
			{
				if (base.RefFournisseur == value) return;
				base.RefFournisseur = value; OnPropertyChanged(PropertyChangedEventArgsCache.RefFournisseur);
			}
		}

		[DataMember(Order = 25)]
		public new string Conditionnement
		{
			get { return base.Conditionnement; }
			set
			{
				if (base.Conditionnement == value) return;
				base.Conditionnement = value; OnPropertyChanged(PropertyChangedEventArgsCache.Conditionnement);
			}
		}

		/// <summary>
		/// Conditionnement is a string and QuantiteConditionnement a decimal, each with its own
		/// guard, so changing one never raises the other's event.
		/// </summary>
		[DataMember(Order = 26)]
		public new decimal QuantiteConditionnement
		{
			get { return base.QuantiteConditionnement; }
			set
			{
				if (base.QuantiteConditionnement == value) return;
				base.QuantiteConditionnement = value; OnPropertyChanged(PropertyChangedEventArgsCache.QuantiteConditionnement);
			}
		}

		[DataMember(Order = 27)]
		public new TypePrix LigneTTC
		{
			get { return base.LigneTTC; }
			set
			{
				if (base.LigneTTC == value) return;
				base.LigneTTC = value; OnPropertyChanged(PropertyChangedEventArgsCache.LigneTTC);
			}
		}

		[DataMember(Order = 28)]
		public new int IdDepot
		{
			get { return base.IdDepot; }
			set
			{
				if (base.IdDepot == value) return;
				base.IdDepot = value; OnPropertyChanged(PropertyChangedEventArgsCache.IdDepot);
			}
		}

		[DataMember(Order = 29)]
		public new int IdCollaborateur
		{
			get { return base.IdCollaborateur; }
			set
			{
				if (base.IdCollaborateur == value) return;
				base.IdCollaborateur = value; OnPropertyChanged(PropertyChangedEventArgsCache.IdCollaborateur);
			}
		}

		[DataMember(Order = 30)]
		public new decimal PrixRevientUnitaire
		{
			get { return base.PrixRevientUnitaire; }
			set
			{
				if (base.PrixRevientUnitaire == value) return;
				base.PrixRevientUnitaire = value; OnPropertyChanged(PropertyChangedEventArgsCache.PrixRevientUnitaire);
			}
		}

		[DataMember(Order = 31)]
		public new decimal PrixUnitaireDevise
		{
			get { return base.PrixUnitaireDevise; }
			set
			{
				if (base.PrixUnitaireDevise == value) return;
				base.PrixUnitaireDevise = value; OnPropertyChanged(PropertyChangedEventArgsCache.PrixUnitaireDevise);
			}
		}

		/// <summary>
		/// Each total raises only its own event: setting Quantite or PrixUnitaire raises nothing
		/// for MontantHT or MontantTTC, and setting MontantHT raises nothing for MontantTTC.
		/// </summary>
		[DataMember(Order = 32)]
		public new decimal MontantHT
		{
			get { return base.MontantHT; }
			set
			{
				if (base.MontantHT == value) return;
				base.MontantHT = value; OnPropertyChanged(PropertyChangedEventArgsCache.MontantHT);
			}
		}

		[DataMember(Order = 33)]
		public new decimal MontantTTC
		{
			get { return base.MontantTTC; }
			set
			{
				if (base.MontantTTC == value) return;
				base.MontantTTC = value; OnPropertyChanged(PropertyChangedEventArgsCache.MontantTTC);
			}
		}

		[DataMember(Order = 34)]
		public new decimal CMUP
		{
			get { return base.CMUP; }
			set
			{
				if (base.CMUP == value) return;
				base.CMUP = value; OnPropertyChanged(PropertyChangedEventArgsCache.CMUP);
			}
		}

		/// <summary>
		/// As with RefArticle, a null stored value and a null new value compare equal, so clearing
		/// a reference that is already null raises nothing, while replacing null with any string
		/// raises the event.
		/// </summary>
		[DataMember(Order = 35)]
		public new string RefArticleCompose
		{
			get { return base.RefArticleCompose; }
			set
			{
				if (base.RefArticleCompose == value) return;
				base.RefArticleCompose = value; OnPropertyChanged(PropertyChangedEventArgsCache.RefArticleCompose);
			}
		}

		[DataMember(Order = 36)]
		public new bool EstValorise
		{
			get { return base.EstValorise; }
			set
			{
				// A bool has only two values, so this event fires only when the flag actually
				// flips; assigning true twice in a row raises it once.
				if (base.EstValorise == value) return;
				base.EstValorise = value; OnPropertyChanged(PropertyChangedEventArgsCache.EstValorise);
			}
		}

		[DataMember(Order = 37)]
		public new bool EstNomenclature
		{
			get { return base.EstNomenclature; }
			set
			{
				if (base.EstNomenclature == value) return;
				base.EstNomenclature = value; OnPropertyChanged(PropertyChangedEventArgsCache.EstNomenclature);
			}
		}

		[DataMember(Order = 38)]
		public new string CodeTaxe1
		{
			get { return base.CodeTaxe1; }
			set
			{
				if (base.CodeTaxe1 == value) return;
				base.CodeTaxe1 = value; OnPropertyChanged(PropertyChangedEventArgsCache.CodeTaxe1);
			}
		}

		[DataMember(Order = 39)]
		public new string CodeTaxe2
		{
			get { return base.CodeTaxe2; }
			set
			{
				if (base.CodeTaxe2 == value) return;
				base.CodeTaxe2 = value; OnPropertyChanged(PropertyChangedEventArgsCache.CodeTaxe2);
			}
		}

		[DataMember(Order = 40)]
		public new string CodeTaxe3
		{
			get { return base.CodeTaxe3; }
			set
			{
				if (base.CodeTaxe3 == value) return;
				base.CodeTaxe3 = value; OnPropertyChanged(PropertyChangedEventArgsCache.CodeTaxe3);
			}
		}

		[DataMember(Order = 41)]
		public new PeriodiciteLigne Periodicite
		{
			get { return base.Periodicite; }
			set
			{
				if (base.Periodicite == value) return;
				base.Periodicite = value; OnPropertyChanged(PropertyChangedEventArgsCache.Periodicite);
			}
		}

		/// <summary>
		/// DateTime equality compares ticks only, not Kind. A value that differs from the stored
		/// one only in Kind is dropped, and no event fires.
		/// </summary>
		[DataMember(Order = 42)]
		public new DateTime DateDebutFacturation
		{
			get { return base.DateDebutFacturation; }
			set
			{
				// The start and end dates are guarded separately, so when both change they raise
				// one event each, whichever is assigned first.
				if (base.DateDebutFacturation == value) return;
				base.DateDebutFacturation = value; OnPropertyChanged(PropertyChangedEventArgsCache.DateDebutFacturation);
			}
		}

		[DataMember(Order = 43)]
		public new DateTime DateFinFacturation
		{
			get { return base.DateFinFacturation; }
			set
			{
				if (base.DateFinFacturation == value) return;
				base.DateFinFacturation = value; OnPropertyChanged(PropertyChangedEventArgsCache.DateFinFacturation);
			}
		}

		/// <summary>
		/// For this reference-typed member, the early return depends on how == is defined for
		/// AbonnementProrataLigne. Changing fields inside the same instance never raises Prorata
		/// here.
		/// </summary>
		[DataMember(Order = 44)]
		public new AbonnementProrataLigne Prorata
		{
			get { return base.Prorata; }
			set
			{
				if (base.Prorata == value) return;
				base.Prorata = value; OnPropertyChanged(PropertyChangedEventArgsCache.Prorata);
			}
		}

		[DataMember(Order = 45)]
		public new bool GestionAnnee
		{
			get { return base.GestionAnnee; }
			set
			{
				if (base.GestionAnnee == value) return;
				base.GestionAnnee = value; OnPropertyChanged(PropertyChangedEventArgsCache.GestionAnnee);
			}
		}

		/// <summary>
		/// NbPeriodes is a short, so callers must keep the value within -32768..32767.
		/// </summary>
		[DataMember(Order = 46)]
		public new short NbPeriodes
		{
			get { return base.NbPeriodes; }
			set
			{
				if (base.NbPeriodes == value) return;
				base.NbPeriodes = value; OnPropertyChanged(PropertyChangedEventArgsCache.NbPeriodes);
			}
		}

		[DataMember(Order = 47)]
		public new string ReferenceExterne
		{
			get { return base.ReferenceExterne; }
			set
			{
				// ReferenceExterne holds the highest Order, 47. A member appended with a higher
				// Order leaves the position of every earlier element unchanged.
				if (base.ReferenceExterne == value) return;
				base.ReferenceExterne = value; OnPropertyChanged(PropertyChangedEventArgsCache.ReferenceExterne);
			}
		}
	}
}
