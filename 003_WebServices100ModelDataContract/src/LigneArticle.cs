/*
 * Holds one serializable article line that extends LigneDocument with fifty-three more public
 * properties, each written to data-contract output in a fixed order from 14 to 66. Every setter
 * follows one pattern: it compares the incoming value with the stored one, returns at once when
 * they are equal, and otherwise stores the value and calls the inherited OnPropertyChanged with
 * the matching PropertyChangedEventArgsCache member. No property reads or recomputes another, so
 * every price, amount, quantity and rate holds exactly what a caller or the serializer last
 * assigned. ReferenceExterne hides the base member but stores into it and adds its own
 * notification.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// DataContract is opt-in, so only members marked DataMember are serialized, and the Namespace
    /// becomes the XML namespace of the element and its members. Peers that read or write this
    /// contract must use the same namespace, or the elements will not match. DataContractSerializer
    /// creates instances without running a constructor.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class LigneArticle : LigneDocument
    {
        /// <summary>
        /// Hiding each backing field from debugger variable windows means every value appears once,
        /// under its public property. The fields carry no DataMember, so serialization reaches them
        /// only through the properties and their setters.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string refArticle;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idGamme1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idGamme2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime dateLivraison;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal prixUnitaire;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal prixUnitaireBC;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal prixRevientUnitaire;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal prixUnitaireTTC;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal prixUnitaireDevise;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal montantHT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal montantTTC;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal cmup;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal quantite;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal quantiteBC;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal quantiteBL;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal quantitePL;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal quantiteDE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal poidsNet;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal poidsBrut;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string conditionnement;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal quantiteConditionnement;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string refFournisseur;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string refClient;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string reference;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string refArticleCompose;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string sectionAnalytique;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estValorise;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estNomenclature;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypePrix ligneTTC;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idDepot;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idCollaborateur;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RemiseTypeLigne remiseType1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal remiseValeur1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RemiseTypeLigne remiseType2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal remiseValeur2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RemiseTypeLigne remiseType3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal remiseValeur3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeTaxe1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeTaxe2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeTaxe3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal taux1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal taux2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal taux3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idEmplacement;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string numLotSerie;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string complementLotSerie;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime datePeremption;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime dateFabrication;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool facturationPoids;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Params additionalParams;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estTypeRemisePied;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estTypeRemiseExceptionnelle;

        /// <summary>
        /// Order numbers run from 14 to 66 with no gaps. The serializer writes base-class members
        /// first and then these in ascending Order, so renumbering changes the XML sequence that
        /// readers expect. With no Name set, the element name is the property name, so renaming the
        /// property renames the element.
        /// </summary>
        [DataMember(Order = 14)]
        public string RefArticle
        {
            get => refArticle;
            set
            {
                // Ordinal comparison is case-sensitive: setting "ABC" over "abc" stores the new
                // value and notifies. Two nulls count as equal, but null and "" do not, so
                // assigning "" to a fresh instance raises a notification.
                if (string.Equals(refArticle, value, StringComparison.Ordinal)) return;

                refArticle = value;
                // The event is raised only after the field is assigned, so handlers that read
                // RefArticle see the new value. Each setter must pass the cache member for its own
                // property, or listeners are told the wrong name.
                OnPropertyChanged(PropertyChangedEventArgsCache.RefArticle);
            }
        }

        [DataMember(Order = 15)]
        public int IdGamme1
        {
            get => idGamme1;
            set
            {
                // On a fresh instance, setting 0 raises nothing, because 0 is already the field's
                // default.
                if (idGamme1 == value) return;

                idGamme1 = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.IdGamme1);
            }
        }

        [DataMember(Order = 16)]
        public int IdGamme2
        {
            get => idGamme2;
            set
            {
                if (idGamme2 == value) return;

                idGamme2 = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.IdGamme2);
            }
        }

        [DataMember(Order = 17)]
        public DateTime DateLivraison
        {
            get => dateLivraison;
            set
            {
                // DateTime.Equals compares only Ticks and ignores Kind. A Utc value and a Local
                // value with the same tick count are therefore equal here, so the setter keeps the
                // old Kind and raises no event.
                if (DateTime.Equals(dateLivraison, value)) return;

                dateLivraison = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.DateLivraison);
            }
        }

        [DataMember(Order = 18)]
        public decimal PrixUnitaire
        {
            get => prixUnitaire;
            set
            {
                // decimal.Equals compares numeric value and ignores scale. With 10.5m stored,
                // assigning 10.50m returns early, so the field keeps 10.5m and serializes as 10.5,
                // not 10.50.
                if (decimal.Equals(prixUnitaire, value)) return;

                prixUnitaire = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.PrixUnitaire);
            }
        }

        [DataMember(Order = 19)]
        public decimal PrixUnitaireBC
        {
            get => prixUnitaireBC;
            set
            {
                if (decimal.Equals(prixUnitaireBC, value)) return;

                prixUnitaireBC = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.PrixUnitaireBC);
            }
        }

        [DataMember(Order = 20)]
        public decimal PrixRevientUnitaire
        {
            get => prixRevientUnitaire;
            set
            {
                if (decimal.Equals(prixRevientUnitaire, value)) return;

                prixRevientUnitaire = value;
                // PrixRevientUnitaire, PrixUnitaireBC, PrixUnitaireTTC and PrixUnitaireDevise are
                // stored apart from PrixUnitaire. Changing one does not convert or update the
                // others.
                OnPropertyChanged(PropertyChangedEventArgsCache.PrixRevientUnitaire);
            }
        }

        [DataMember(Order = 21)]
        public decimal PrixUnitaireTTC
        {
            get => prixUnitaireTTC;
            set
            {
                if (decimal.Equals(prixUnitaireTTC, value)) return;

                prixUnitaireTTC = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.PrixUnitaireTTC);
            }
        }

        [DataMember(Order = 22)]
        public decimal PrixUnitaireDevise
        {
            get => prixUnitaireDevise;
            set
            {
                if (decimal.Equals(prixUnitaireDevise, value)) return;

                prixUnitaireDevise = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.PrixUnitaireDevise);
            }
        }

        [DataMember(Order = 23)]
        public decimal MontantHT
        {
            get => montantHT;
            set
            {
                // Nothing here links MontantHT to PrixUnitaire and Quantite. For example, setting
                // Quantite to 3 and PrixUnitaire to 2 leaves MontantHT at its last assigned value,
                // which may still be 0, so the caller must set each one.
                if (decimal.Equals(montantHT, value)) return;

                montantHT = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.MontantHT);
            }
        }

        [DataMember(Order = 24)]
        public decimal MontantTTC
        {
            get => montantTTC;
            set
            {
                // MontantTTC is likewise independent of MontantHT, the Taux values and LigneTTC. A
                // caller that changes any of these must set MontantTTC as well.
                if (decimal.Equals(montantTTC, value)) return;

                montantTTC = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.MontantTTC);
            }
        }

        [DataMember(Order = 25)]
        public decimal CMUP
        {
            get => cmup;
            set
            {
                if (decimal.Equals(cmup, value)) return;

                cmup = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.CMUP);
            }
        }

        [DataMember(Order = 26)]
        public decimal Quantite
        {
            get => quantite;
            set
            {
                // There is no range check: zero or negative quantities are stored and announced
                // like any other value.
                if (decimal.Equals(quantite, value)) return;

                quantite = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Quantite);
            }
        }

        [DataMember(Order = 27)]
        public decimal QuantiteBC
        {
            get => quantiteBC;
            set
            {
                // QuantiteBC, QuantiteBL, QuantitePL and QuantiteDE are stored and notified
                // separately from Quantite. Setting one neither caps nor adjusts any other.
                if (decimal.Equals(quantiteBC, value)) return;

                quantiteBC = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.QuantiteBC);
            }
        }

        [DataMember(Order = 28)]
        public decimal QuantiteBL
        {
            get => quantiteBL;
            set
            {
                if (decimal.Equals(quantiteBL, value)) return;

                quantiteBL = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.QuantiteBL);
            }
        }

        [DataMember(Order = 29)]
        public decimal QuantitePL
        {
            get => quantitePL;
            set
            {
                if (decimal.Equals(quantitePL, value)) return;

                quantitePL = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.QuantitePL);
            }
        }

        [DataMember(Order = 30)]
        public decimal QuantiteDE
        {
            get => quantiteDE;
            set
            {
                if (decimal.Equals(quantiteDE, value)) return;

                quantiteDE = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.QuantiteDE);
            }
        }

        [DataMember(Order = 31)]
        public decimal PoidsNet
        {
            get => poidsNet;
            set
            {
                if (decimal.Equals(poidsNet, value)) return;

                poidsNet = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.PoidsNet);
            }
        }

        [DataMember(Order = 32)]
        public decimal PoidsBrut
        {
            get => poidsBrut;
            set
            {
                // PoidsNet and PoidsBrut are independent properties, so nothing relates one to the
                // other when either is set.
                if (decimal.Equals(poidsBrut, value)) return;

                poidsBrut = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.PoidsBrut);
            }
        }

        [DataMember(Order = 33)]
        public string Conditionnement
        {
            get => conditionnement;
            set
            {
                if (string.Equals(conditionnement, value, StringComparison.Ordinal)) return;

                conditionnement = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Conditionnement);
            }
        }

        [DataMember(Order = 34)]
        public decimal QuantiteConditionnement
        {
            get => quantiteConditionnement;
            set
            {
                // QuantiteConditionnement and the Conditionnement string are separate members.
                // Changing the string leaves this quantity untouched, and each change raises its
                // own event.
                if (decimal.Equals(quantiteConditionnement, value)) return;

                quantiteConditionnement = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.QuantiteConditionnement);
            }
        }

        [DataMember(Order = 35)]
        public string RefFournisseur
        {
            get => refFournisseur;
            set
            {
                // Reference strings are stored exactly as passed, without trimming, case folding
                // or a length limit. Only an ordinal difference triggers the event.
                if (string.Equals(refFournisseur, value, StringComparison.Ordinal)) return;

                refFournisseur = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.RefFournisseur);
            }
        }

        [DataMember(Order = 36)]
        public string RefClient
        {
            get => refClient;
            set
            {
                if (string.Equals(refClient, value, StringComparison.Ordinal)) return;

                refClient = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.RefClient);
            }
        }

        [DataMember(Order = 37)]
        public string Reference
        {
            get => reference;
            set
            {
                if (string.Equals(reference, value, StringComparison.Ordinal)) return;

                reference = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Reference);
            }
        }

        [DataMember(Order = 38)]
        public string RefArticleCompose
        {
            get => refArticleCompose;
            set
            {
                if (string.Equals(refArticleCompose, value, StringComparison.Ordinal)) return;

                refArticleCompose = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.RefArticleCompose);
            }
        }

        [DataMember(Order = 39)]
        public string SectionAnalytique
        {
            get => sectionAnalytique;
            set
            {
                if (string.Equals(sectionAnalytique, value, StringComparison.Ordinal)) return;

                sectionAnalytique = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.SectionAnalytique);
            }
        }

        [DataMember(Order = 40)]
        public bool EstValorise
        {
            get => estValorise;
            set
            {
                // A bool setter fires only on a real flip. Assigning false to a fresh instance
                // raises nothing, because false is the default.
                if (estValorise == value) return;

                estValorise = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.EstValorise);
            }
        }

        [DataMember(Order = 41)]
        public bool EstNomenclature
        {
            get => estNomenclature;
            set
            {
                if (estNomenclature == value) return;

                estNomenclature = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.EstNomenclature);
            }
        }

        [DataMember(Order = 42)]
        public TypePrix LigneTTC
        {
            get => ligneTTC;
            set
            {
                // The comparison uses ==, so the equality of TypePrix decides whether an event is
                // raised. Until assigned, the field holds default(TypePrix).
                if (ligneTTC == value) return;

                ligneTTC = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.LigneTTC);
            }
        }

        [DataMember(Order = 43)]
        public int IdDepot
        {
            get => idDepot;
            set
            {
                // No lookup happens here: any int, including 0 and negatives, is stored and
                // announced.
                if (idDepot == value) return;

                idDepot = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.IdDepot);
            }
        }

        [DataMember(Order = 44)]
        public int IdCollaborateur
        {
            get => idCollaborateur;
            set
            {
                if (idCollaborateur == value) return;

                idCollaborateur = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.IdCollaborateur);
            }
        }

        [DataMember(Order = 45)]
        public RemiseTypeLigne RemiseType1
        {
            get => remiseType1;
            set
            {
                // RemiseType1 to RemiseType3 and RemiseValeur1 to RemiseValeur3 are six
                // independent properties. Changing a type neither resets nor rescales its value,
                // so updating a type together with its value raises two notifications when both
                // differ.
                if (remiseType1 == value) return;

                remiseType1 = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.RemiseType1);
            }
        }

        [DataMember(Order = 46)]
        public decimal RemiseValeur1
        {
            get => remiseValeur1;
            set
            {
                if (decimal.Equals(remiseValeur1, value)) return;

                remiseValeur1 = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.RemiseValeur1);
            }
        }

        [DataMember(Order = 47)]
        public RemiseTypeLigne RemiseType2
        {
            get => remiseType2;
            set
            {
                if (remiseType2 == value) return;

                remiseType2 = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.RemiseType2);
            }
        }

        [DataMember(Order = 48)]
        public decimal RemiseValeur2
        {
            get => remiseValeur2;
            set
            {
                if (decimal.Equals(remiseValeur2, value)) return;

                remiseValeur2 = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.RemiseValeur2);
            }
        }

        [DataMember(Order = 49)]
        public RemiseTypeLigne RemiseType3
        {
            get => remiseType3;
            set
            {
                if (remiseType3 == value) return;

                remiseType3 = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.RemiseType3);
            }
        }

        [DataMember(Order = 50)]
        public decimal RemiseValeur3
        {
            get => remiseValeur3;
            set
            {
                if (decimal.Equals(remiseValeur3, value)) return;

                remiseValeur3 = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.RemiseValeur3);
            }
        }

        [DataMember(Order = 51)]
        public string CodeTaxe1
        {
            get => codeTaxe1;
            set
            {
                // The three tax codes and the three Taux rates are stored independently. Assigning
                // a code does not fill in or change its rate.
                if (string.Equals(codeTaxe1, value, StringComparison.Ordinal)) return;

                codeTaxe1 = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.CodeTaxe1);
            }
        }

        [DataMember(Order = 52)]
        public string CodeTaxe2
        {
            get => codeTaxe2;
            set
            {
                if (string.Equals(codeTaxe2, value, StringComparison.Ordinal)) return;

                codeTaxe2 = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.CodeTaxe2);
            }
        }

        [DataMember(Order = 53)]
        public string CodeTaxe3
        {
            get => codeTaxe3;
            set
            {
                if (string.Equals(codeTaxe3, value, StringComparison.Ordinal)) return;

                codeTaxe3 = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.CodeTaxe3);
            }
        }

        [DataMember(Order = 54)]
        public decimal Taux1
        {
            get => taux1;
            set
            {
                // A rate accepts any decimal, and equality ignores scale, so replacing 17m with
                // 17.00m raises nothing.
                if (decimal.Equals(taux1, value)) return;

                taux1 = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Taux1);
            }
        }

        [DataMember(Order = 55)]
        public decimal Taux2
        {
            get => taux2;
            set
            {
                if (decimal.Equals(taux2, value)) return;

                taux2 = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Taux2);
            }
        }

        [DataMember(Order = 56)]
        public decimal Taux3
        {
            get => taux3;
            set
            {
                if (decimal.Equals(taux3, value)) return;

                taux3 = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Taux3);
            }
        }

        [DataMember(Order = 57)]
        public int IdEmplacement
        {
            get => idEmplacement;
            set
            {
                // IdEmplacement is not checked against IdDepot. Either can change without the
                // other.
                if (idEmplacement == value) return;

                idEmplacement = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.IdEmplacement);
            }
        }

        [DataMember(Order = 58)]
        public string NumLotSerie
        {
            get => numLotSerie;
            set
            {
                // NumLotSerie and ComplementLotSerie are compared and stored separately, so
                // clearing one leaves the other as it was.
                if (string.Equals(numLotSerie, value, StringComparison.Ordinal)) return;

                numLotSerie = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.NumLotSerie);
            }
        }

        [DataMember(Order = 59)]
        public string ComplementLotSerie
        {
            get => complementLotSerie;
            set
            {
                if (string.Equals(complementLotSerie, value, StringComparison.Ordinal)) return;

                complementLotSerie = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.ComplementLotSerie);
            }
        }

        [DataMember(Order = 60)]
        public DateTime DatePeremption
        {
            get => datePeremption;
            set
            {
                // No order is enforced between DatePeremption and DateFabrication. Like
                // DateLivraison, each is DateTime.MinValue until assigned.
                if (DateTime.Equals(datePeremption, value)) return;

                datePeremption = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.DatePeremption);
            }
        }

        [DataMember(Order = 61)]
        public DateTime DateFabrication
        {
            get => dateFabrication;
            set
            {
                if (DateTime.Equals(dateFabrication, value)) return;

                dateFabrication = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.DateFabrication);
            }
        }

        [DataMember(Order = 62)]
        public bool FacturationPoids
        {
            get => facturationPoids;
            set
            {
                // The flag only records a choice: nothing in this class reads it or changes any
                // amount when it flips.
                if (facturationPoids == value) return;

                facturationPoids = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.FacturationPoids);
            }
        }

        [DataMember(Order = 63)]
        public Params AdditionalParams
        {
            get => additionalParams;
            set
            {
                // The static object.Equals returns true for two nulls and false when exactly one
                // side is null. Otherwise it uses the stored value's own Equals. Changes made
                // inside the object returned by the getter do not pass through this setter, so
                // they raise no notification here.
                if (Equals(additionalParams, value)) return;

                additionalParams = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.AdditionalParams);
            }
        }

        [DataMember(Order = 64)]
        public bool EstTypeRemisePied
        {
            get => estTypeRemisePied;
            set
            {
                // The two flags are independent, so both can be true at the same time. Nothing
                // here makes them exclusive.
                if (estTypeRemisePied == value) return;

                estTypeRemisePied = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.EstTypeRemisePied);
            }
        }

        [DataMember(Order = 65)]
        public bool EstTypeRemiseExceptionnelle
        {
            get => estTypeRemiseExceptionnelle;
            set
            {
                if (estTypeRemiseExceptionnelle == value) return;

                estTypeRemiseExceptionnelle = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.EstTypeRemiseExceptionnelle);
            }
        }

        /// <summary>
        /// Because this member uses new rather than override, code holding the object as a
        /// LigneDocument reaches the base property directly. That path skips this setter, its
        /// notification and this DataMember declaration.
        /// </summary>
        [DataMember(Order = 66)]
        public new string ReferenceExterne
        {
            get => base.ReferenceExterne;
            set
            {
                // ReferenceExterne reads base.ReferenceExterne, so the comparison is against the
                // value held in the base class.
                if (string.Equals(ReferenceExterne, value, StringComparison.Ordinal)) return;

                // The value is written through the base setter, so any behavior of that setter
                // runs first. The notification below follows it.
                base.ReferenceExterne = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.ReferenceExterne);
            }
        }

        /// <summary>
        /// Every field keeps its default: null strings, zero numbers and ids, false flags,
        /// DateTime.MinValue dates, and default values for the enum-like types. Deserialization
        /// does not run this body.
        /// </summary>
        public LigneArticle()
        {
        }

        /// <summary>
        /// The document type is passed straight to the base constructor. No field of this class is
        /// initialized here, so every line value starts at its default, exactly as with the
        /// parameterless constructor.
        /// </summary>
        public LigneArticle(TypeDocument typeDocument)
            : base(typeDocument)
        {
        }
    }
}
