/*
 * Defines the data contracts for four Tiers subtypes and two small lookup types, all serialized
 * under one shared XML namespace. Each Tiers subtype sets TypeTiers in its constructor and
 * re-declares with `new` only the inherited properties it should put on the wire, giving each one
 * a DataMember order. Every setter follows the same path: compare the incoming value with the
 * current one, write through to the base member only on a real change, then raise PropertyChanged
 * by calling OnPropertyChanged. TypeContact and UtilisateurSage do not derive from Tiers; they
 * keep their own backing fields and implement INotifyPropertyChanged themselves.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// The DataContract namespace is part of the XML contract, and all six classes here share the
    /// same one. Changing it on any one class changes the element namespace that existing clients
    /// expect for that type.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/WebServices100")]
    public class Client : Tiers
    {
        /// <summary>
        /// DataContractSerializer creates instances without running constructors. This TypeTiers
        /// assignment therefore takes effect only for objects built in code, not for objects the
        /// serializer materializes from a message.
        /// </summary>
        public Client()
        {
            this.TypeTiers = TypeTiers.Client;
        }

        #region DataMember  
        /// <summary>
        /// Because the member is hidden with `new` rather than overridden, code holding the object
        /// as a Tiers binds to the base property and never runs this setter. The DataMember
        /// attribute and the change check apply only through a Client-typed reference.
        /// </summary>
        [DataMember(Order = 1)]
        public new short IdModeExpedition
        {
            get { return base.IdModeExpedition; }
            set
            {
                // The comparison makes assigning the same value a no-op, so listeners are told
                // only about real changes. For example, setting 3 when the value is already 3
                // writes nothing and raises nothing.
                if (this.IdModeExpedition != value)
                {
                    // Writing through base keeps one store for the value, so reading through a
                    // Tiers reference and through a Client reference returns the same number.
                    base.IdModeExpedition = value;
                    // The event is raised after the write, so a handler that reads the property
                    // sees the new value. The name is a plain string the compiler does not check,
                    // so renaming the property without updating this literal leaves bindings
                    // listening for a name that never arrives.
                    this.OnPropertyChanged(new PropertyChangedEventArgs("IdModeExpedition"));
                }
            }
        }
        #endregion

        #region DataMember
        /// <summary>
        /// AssuranceCredit is re-exposed here, in Salarie and in AutresTiers. In every case it is
        /// the same base member, but each class gives it its own position in its own contract.
        /// </summary>
        [DataMember(Order = 2)]
        public new decimal AssuranceCredit
        {
            get { return base.AssuranceCredit; }
            set
            {
                // decimal.Equals compares numeric value and ignores scale. With 1.0m stored,
                // assigning 1.00m counts as equal, so the stored value keeps its old scale and no
                // event fires.
                if (!this.AssuranceCredit.Equals(value))
                {
                    base.AssuranceCredit = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("AssuranceCredit"));
                }
            }
        }
        #endregion

        #region DataMember
        /// <summary>
        /// DataContractSerializer writes base-class data members before this class's members, and
        /// writes these in ascending Order. Renumbering them changes the element sequence that
        /// existing senders and receivers rely on.
        /// </summary>
        [DataMember(Order = 3)]
        public new short PrioriteLivraison
        {
            get { return base.PrioriteLivraison; }
            set
            {
                if (this.PrioriteLivraison != value)
                {
                    base.PrioriteLivraison = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("PrioriteLivraison"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 4)]
        public new short DelaiTransport
        {
            get { return base.DelaiTransport; }
            set
            {
                if (this.DelaiTransport != value)
                {
                    base.DelaiTransport = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("DelaiTransport"));
                }
            }
        }
        #endregion

        #region DataMember
        /// <summary>
        /// For a bool, the check means only a true/false flip writes the base member and notifies.
        /// </summary>
        [DataMember(Order = 5)]
        public new bool FactureParBonLivraison
        {
            get { return base.FactureParBonLivraison; }
            set
            {
                if (this.FactureParBonLivraison != value)
                {
                    base.FactureParBonLivraison = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FactureParBonLivraison"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 6)]
        public new bool NePasAppliquerPenaliteRetard
        {
            get { return base.NePasAppliquerPenaliteRetard; }
            set
            {
                if (this.NePasAppliquerPenaliteRetard != value)
                {
                    base.NePasAppliquerPenaliteRetard = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("NePasAppliquerPenaliteRetard"));
                }
            }
        }
        #endregion

        #region DataMember
        /// <summary>
        /// Client, Fournisseur and AutresTiers each re-expose this same base IdRepresentant, each
        /// under a different Order.
        /// </summary>
        [DataMember(Order = 7)]
        public new int IdRepresentant
        {
            get { return base.IdRepresentant; }
            set
            {
                if (this.IdRepresentant != value)
                {
                    base.IdRepresentant = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("IdRepresentant"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 8)]
        public new short IdPeriodicite
        {
            get { return base.IdPeriodicite; }
            set
            {
                if (this.IdPeriodicite != value)
                {
                    base.IdPeriodicite = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("IdPeriodicite"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 9)]
        public new bool AutorisationLivraisonPartielle
        {
            get { return base.AutorisationLivraisonPartielle; }
            set
            {
                if (this.AutorisationLivraisonPartielle != value)
                {
                    base.AutorisationLivraisonPartielle = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("AutorisationLivraisonPartielle"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 10)]
        public new decimal TauxRemise
        {
            get { return base.TauxRemise; }
            set
            {
                // Like AssuranceCredit, rates are compared by numeric value. Changing 5.0m to
                // 5.00m raises nothing, while changing 5m to 5.5m writes the value and notifies.
                if (!this.TauxRemise.Equals(value))
                {
                    base.TauxRemise = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("TauxRemise"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 11)]
        public new decimal TauxEscompte
        {
            get { return base.TauxEscompte; }
            set
            {
                if (!this.TauxEscompte.Equals(value))
                {
                    base.TauxEscompte = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("TauxEscompte"));
                }
            }
        }
        #endregion

        #region DataMember
        /// <summary>
        /// Client is the only class here that puts EstProspect on the wire.
        /// </summary>
        [DataMember(Order = 12)]
        public new bool EstProspect
        {
            get { return base.EstProspect; }
            set
            {
                if (this.EstProspect != value)
                {
                    base.EstProspect = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("EstProspect"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 13)]
        public new decimal TauxReleve
        {
            get { return base.TauxReleve; }
            set
            {
                if (!this.TauxReleve.Equals(value))
                {
                    base.TauxReleve = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("TauxReleve"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 14)]
        public new decimal TauxRFA
        {
            get { return base.TauxRFA; }
            set
            {
                if (!this.TauxRFA.Equals(value))
                {
                    base.TauxRFA = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("TauxRFA"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 15)]
        public new TypeCodeEDI TypeCodeEDI
        {
            get { return base.TypeCodeEDI; }
            set
            {
                if (this.TypeCodeEDI != value)
                {
                    base.TypeCodeEDI = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("TypeCodeEDI"));
                }
            }
        }
        #endregion

        #region DataMember
        /// <summary>
        /// A DataMember with no Name uses the property name as its element name. This property must
        /// therefore keep its spelling exactly as written to match messages already in use.
        /// </summary>
        [DataMember(Order = 16)]
        public new FactureElectroniqueAssujettissement FactureElectoniqueAssujettissementTVA
        {
            get { return base.FactureElectoniqueAssujettissementTVA; }
            set
            {
                if (this.FactureElectoniqueAssujettissementTVA != value)
                {
                    base.FactureElectoniqueAssujettissementTVA = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FactureElectoniqueAssujettissementTVA"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 17)]
        public new FactureElectroniqueAutreIdentifiantType FactureElectroniqueAutreIdentifiantType
        {
            get { return base.FactureElectroniqueAutreIdentifiantType; }
            set
            {
                if (this.FactureElectroniqueAutreIdentifiantType != value)
                {
                    base.FactureElectroniqueAutreIdentifiantType = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("FactureElectroniqueAutreIdentifiantType"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 18)]
        public new string FactureElectroniqueAutreIdentifiantValeur
        {
            get { return base.FactureElectroniqueAutreIdentifiantValeur; }
            set
            {
                // String != is an ordinal, case-sensitive comparison that treats null and empty as
                // different. Going from null to "" raises an event, and so does going from "abc"
                // to "ABC".
                if (this.FactureElectroniqueAutreIdentifiantValeur != value)
                {
                    base.FactureElectroniqueAutreIdentifiantValeur = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FactureElectroniqueAutreIdentifiantValeur"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 19)]
        public new FactureElectroniqueTypeEntite FactureElectroniqueTypeEntite
        {
            get { return base.FactureElectroniqueTypeEntite; }
            set
            {
                if (this.FactureElectroniqueTypeEntite != value)
                {
                    base.FactureElectroniqueTypeEntite = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FactureElectroniqueTypeEntite"));
                }
            }
        }
        #endregion

        #region DataMember
        /// <summary>
        /// Only Client exposes FactureElectroniqueControleEmission; none of the other three Tiers
        /// subtypes in this file re-declares it.
        /// </summary>
        [DataMember(Order = 20)]
        public new FactureElectroniqueControleEmission FactureElectroniqueControleEmission
        {
            get { return base.FactureElectroniqueControleEmission; }
            set
            {
                if (this.FactureElectroniqueControleEmission != value)
                {
                    base.FactureElectroniqueControleEmission = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FactureElectroniqueControleEmission"));
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Exposes a different subset from Client. It has no IdModeExpedition or AssuranceCredit, but
    /// adds DelaiApprovisionnement, IdConditionLivraison, JoursCommande, JoursLivraison and
    /// IdCalendrier.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/WebServices100")]
    public class Fournisseur : Tiers
    {
        /// <summary>
        /// As with Client, this TypeTiers assignment runs only when the object is built in code,
        /// not when the serializer creates it.
        /// </summary>
        public Fournisseur()
        {
            this.TypeTiers = TypeTiers.Fournisseur;
        }

        #region DataMember
        /// <summary>
        /// Being the first member by Order, this property is the first of Fournisseur's own
        /// elements written after the base-class members.
        /// </summary>
        [DataMember(Order = 1)]
        public new short DelaiApprovisionnement
        {
            get { return base.DelaiApprovisionnement; }
            set
            {
                if (this.DelaiApprovisionnement != value)
                {
                    base.DelaiApprovisionnement = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("DelaiApprovisionnement"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 2)]
        public new short IdConditionLivraison
        {
            get { return base.IdConditionLivraison; }
            set
            {
                if (this.IdConditionLivraison != value)
                {
                    base.IdConditionLivraison = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("IdConditionLivraison"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 3)]
        public new int IdRepresentant
        {
            get { return base.IdRepresentant; }
            set
            {
                if (this.IdRepresentant != value)
                {
                    base.IdRepresentant = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("IdRepresentant"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 4)]
        public new decimal TauxRemise
        {
            get { return base.TauxRemise; }
            set
            {
                if (!this.TauxRemise.Equals(value))
                {
                    base.TauxRemise = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("TauxRemise"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 5)]
        public new decimal TauxEscompte
        {
            get { return base.TauxEscompte; }
            set
            {
                if (!this.TauxEscompte.Equals(value))
                {
                    base.TauxEscompte = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("TauxEscompte"));
                }
            }
        }
        #endregion

        #region DataMember
        /// <summary>
        /// JoursCommande is the first member in this file whose type is compared through
        /// object.Equals rather than an operator.
        /// </summary>
        [DataMember(Order = 6)]
       public new JoursCochable JoursCommande
       {
           get { return base.JoursCommande; }
           set
           {
               // object.Equals(a, b) returns true when both are null, false when only one is, and
               // otherwise defers to JoursCochable's own Equals. Whether assigning a separately
               // built but identical value raises an event therefore depends on how that type
               // defines equality.
               if (!object.Equals(this.JoursCommande, value))
               {
                   base.JoursCommande = value;
                   this.OnPropertyChanged(new PropertyChangedEventArgs("JoursCommande"));
               }
           }
       }
        #endregion

        #region DataMember
        [DataMember(Order = 7)]
       public new JoursCochable JoursLivraison
       {
           get { return base.JoursLivraison; }
           set
           {
               // Same null-tolerant comparison as JoursCommande, so clearing the value to null
               // from a non-null one counts as a change and notifies.
               if (!object.Equals(this.JoursLivraison, value))
               {
                   base.JoursLivraison = value;
                   this.OnPropertyChanged(new PropertyChangedEventArgs("JoursLivraison"));
               }
           }
       }
        #endregion

        #region DataMember
        [DataMember(Order = 8)]
       public new int IdCalendrier
       {
           get { return base.IdCalendrier; }
           set
           {
               if (this.IdCalendrier != value)
               {
                   base.IdCalendrier = value;
                   this.OnPropertyChanged(new PropertyChangedEventArgs("IdCalendrier"));
               }
           }
       }
        #endregion

        #region DataMember
        [DataMember(Order = 9)]
        public new decimal TauxReleve
        {
            get { return base.TauxReleve; }
            set
            {
                if (!this.TauxReleve.Equals(value))
                {
                    base.TauxReleve = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("TauxReleve"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 10)]
        public new decimal TauxRFA
        {
            get { return base.TauxRFA; }
            set
            {
                if (!this.TauxRFA.Equals(value))
                {
                    base.TauxRFA = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("TauxRFA"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 11)]
        public new TypeCodeEDI TypeCodeEDI
        {
            get { return base.TypeCodeEDI; }
            set
            {
                if (this.TypeCodeEDI != value)
                {
                    base.TypeCodeEDI = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("TypeCodeEDI"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 12)]
        public new FactureElectroniqueAssujettissement FactureElectoniqueAssujettissementTVA
        {
            get { return base.FactureElectoniqueAssujettissementTVA; }
            set
            {
                if (this.FactureElectoniqueAssujettissementTVA != value)
                {
                    base.FactureElectoniqueAssujettissementTVA = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FactureElectoniqueAssujettissementTVA"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 12)]
        public new FactureElectroniqueAutreIdentifiantType FactureElectroniqueAutreIdentifiantType
        {
            get { return base.FactureElectroniqueAutreIdentifiantType; }
            set
            {
                if (this.FactureElectroniqueAutreIdentifiantType != value)
                {
                    base.FactureElectroniqueAutreIdentifiantType = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("FactureElectroniqueAutreIdentifiantType"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 13)]
        public new string FactureElectroniqueAutreIdentifiantValeur
        {
            get { return base.FactureElectroniqueAutreIdentifiantValeur; }
            set
            {
                // Ordinal string comparison again: an identifier that differs only in letter case
                // is treated as a new value and replaces the stored one.
                if (this.FactureElectroniqueAutreIdentifiantValeur != value)
                {
                    base.FactureElectroniqueAutreIdentifiantValeur = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FactureElectroniqueAutreIdentifiantValeur"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 14)]
        public new FactureElectroniqueTypeEntite FactureElectroniqueTypeEntite
        {
            get { return base.FactureElectroniqueTypeEntite; }
            set
            {
                if (this.FactureElectroniqueTypeEntite != value)
                {
                    base.FactureElectroniqueTypeEntite = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FactureElectroniqueTypeEntite"));
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Has one member of its own, AssuranceCredit, so its contract adds a single element after
    /// whatever the base class contributes.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/WebServices100")]
    public class Salarie : Tiers
    {
        public Salarie()
        {
            // Only objects built in code get TypeTiers.Salarie here; the serializer does not run
            // this constructor.
            this.TypeTiers = TypeTiers.Salarie;
        }

        #region DataMember
        [DataMember(Order = 1)]
        public new decimal AssuranceCredit
        {
            get { return base.AssuranceCredit; }
            set
            {
                if (!this.AssuranceCredit.Equals(value))
                {
                    base.AssuranceCredit = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("AssuranceCredit"));
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Keeps eight of Client's members (AssuranceCredit, NePasAppliquerPenaliteRetard,
    /// IdRepresentant, TypeCodeEDI and four FactureElectronique members) and none of Client's other
    /// members.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/WebServices100")]
    public class AutresTiers : Tiers
    {
        public AutresTiers()
        {
            // Sets TypeTiers to Autre for instances created in code; deserialized instances skip
            // this constructor.
            this.TypeTiers = TypeTiers.Autre;
        }

        #region DataMember
        [DataMember(Order = 1)]
        public new decimal AssuranceCredit
        {
            get { return base.AssuranceCredit; }
            set
            {
                // The scale-insensitive decimal comparison applies here too, so 0.10m and 0.1m
                // count as the same credit amount.
                if (!this.AssuranceCredit.Equals(value))
                {
                    base.AssuranceCredit = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("AssuranceCredit"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 2)]
        public new bool NePasAppliquerPenaliteRetard
        {
            get { return base.NePasAppliquerPenaliteRetard; }
            set
            {
                if (this.NePasAppliquerPenaliteRetard != value)
                {
                    base.NePasAppliquerPenaliteRetard = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("NePasAppliquerPenaliteRetard"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 3)]
        public new int IdRepresentant
        {
            get { return base.IdRepresentant; }
            set
            {
                if (this.IdRepresentant != value)
                {
                    base.IdRepresentant = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("IdRepresentant"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 4)]
        public new TypeCodeEDI TypeCodeEDI
        {
            get { return base.TypeCodeEDI; }
            set
            {
                if (this.TypeCodeEDI != value)
                {
                    base.TypeCodeEDI = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("TypeCodeEDI"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 5)]
        public new FactureElectroniqueAssujettissement FactureElectoniqueAssujettissementTVA
        {
            get { return base.FactureElectoniqueAssujettissementTVA; }
            set
            {
                if (this.FactureElectoniqueAssujettissementTVA != value)
                {
                    base.FactureElectoniqueAssujettissementTVA = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FactureElectoniqueAssujettissementTVA"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 6)]
        public new FactureElectroniqueAutreIdentifiantType FactureElectroniqueAutreIdentifiantType
        {
            get { return base.FactureElectroniqueAutreIdentifiantType; }
            set
            {
                if (this.FactureElectroniqueAutreIdentifiantType != value)
                {
                    base.FactureElectroniqueAutreIdentifiantType = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("FactureElectroniqueAutreIdentifiantType"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 7)]
        public new string FactureElectroniqueAutreIdentifiantValeur
        {
            get { return base.FactureElectroniqueAutreIdentifiantValeur; }
            set
            {
                // Null and empty string count as different here, so clearing the identifier from
                // null to "" still notifies listeners.
                if (this.FactureElectroniqueAutreIdentifiantValeur != value)
                {
                    base.FactureElectroniqueAutreIdentifiantValeur = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("FactureElectroniqueAutreIdentifiantValeur"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 8)]
        public new FactureElectroniqueTypeEntite FactureElectroniqueTypeEntite
        {
            get { return base.FactureElectroniqueTypeEntite; }
            set
            {
                if (this.FactureElectroniqueTypeEntite != value)
                {
                    base.FactureElectroniqueTypeEntite = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("FactureElectroniqueTypeEntite"));
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// A standalone pair of an Id and a label, with its own fields and its own change notification
    /// instead of inheriting them from Tiers.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/WebServices100")]
    public class TypeContact : INotifyPropertyChanged
    {
        #region Members
        /// <summary>
        /// Until a setter runs, the fields stay at 0 and null. The same holds after deserialization
        /// when a message omits a member, because no constructor runs to set them.
        /// </summary>
        private short _id;
        private string _intitule;
        #endregion

        #region Ctor
        public TypeContact() { }
        #endregion

        #region DataMember
        /// <summary>
        /// Order 0 puts Id before Intitule in the serialized element sequence.
        /// </summary>
        [DataMember(Order = 0)]
        public short Id
        {
            get { return this._id; }
            set
            {
                if (this._id != value)
                {
                    this._id = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Id"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order = 1)]
        public string Intitule
        {
            get { return this._intitule; }
            set
            {
                // The static string.Equals tolerates null on either side. Null to null counts as
                // equal and raises nothing, while null to "x" writes and notifies; the Ordinal
                // option makes "A" and "a" different.
                if (!string.Equals(this._intitule, value, System.StringComparison.Ordinal))
                {
                    this._intitule = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Intitule"));
                }
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// The field: target puts NonSerialized on the delegate field the compiler generates for
        /// the event, so field-based serializers skip the subscriber list. DataContractSerializer
        /// ignores the event anyway, since it carries no DataMember.
        /// </summary>
        [field: System.NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The setters of this class call this helper after they have stored the new value.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate to a local means a handler removed on another thread between
            // the null check and the call cannot turn the invocation into a null call.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
        #endregion
    }

    /// <summary>
    /// Holds a name and an optional Guid, with the same compare, write, then notify pattern as
    /// TypeContact.
    /// </summary>
    [DataContract(Namespace="http://www.vendor.example/WebServices100")]
    public class UtilisateurSage : INotifyPropertyChanged
    {
        #region Members
        private string nom;
        /// <summary>
        /// A null value here means no Guid is set, which is the state of a new instance and of a
        /// deserialized one whose message omits the member.
        /// </summary>
        private System.Nullable<System.Guid> guid;
        #endregion

        #region Ctor
        public UtilisateurSage()
        {
        }
        #endregion

        #region DataMember
        [DataMember(Order = 0)]
        public string Nom
        {
            get {
                return this.nom;
            }
            set {
                // Same ordinal, null-tolerant comparison as TypeContact.Intitule; the explicit ==
                // false is only the negation.
                if ((string.Equals(this.nom, value, System.StringComparison.Ordinal) == false))
                {
                    this.nom = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Nom"));
                }
            }
        }
        #endregion

        #region DataMember
        [DataMember(Order=1)]
        public System.Nullable<System.Guid> Guid {
            get {
                return this.guid;
            }
            set {
                // Nullable<Guid>.Equals boxes the stored value and compares. If both are null it
                // returns true and nothing happens; if only one is null it returns false, so the
                // value is written and Guid is notified; if both hold the same Guid it returns
                // true.
                if ((value.Equals(this.guid) != true))
                {
                    this.guid = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Guid"));
                }
            }
        }
        #endregion

        #region Events
        [field: System.NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the same local-copy guard as TypeContact, and does nothing
        /// when no handler is attached, as on a freshly deserialized instance.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
        #endregion
    }
}
