/*
 * Holds one subscription record as a flat set of fifty values, for exchange through a WCF data
 * contract and for data binding through INotifyPropertyChanged. Every public property keeps its
 * value in a private backing field. Each setter compares the incoming value with the stored one
 * and returns early when they match. Otherwise it stores the value and raises PropertyChanged
 * through OnNotifyPropertyChanged. Subscribers are attached and detached through a lock-free
 * add/remove pair, so handlers can be wired from several threads while setters keep firing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// DataContractSerializer writes only members marked with DataMember, in ascending Order, under
    /// this contract namespace. Changing the namespace, the class name or any Order value changes
    /// the XML shape that existing clients and services expect.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/WebServices100")]
    public class Abonnement : INotifyPropertyChanged
    {
        /// <summary>
        /// DataContractSerializer does not run this constructor when it reads a message. A
        /// deserialized instance therefore keeps only the values present in the XML. Any member
        /// missing from the message stays at its type default, which matches the values set here
        /// only if FicheClient and NonDefini have the numeric value zero.
        /// </summary>
        public Abonnement()
        {
            // Seven of the eight AbonnementSourceGeneration properties start at FicheClient. These
            // assignments go through the setters, but no handler can be attached while the
            // constructor runs, so no notification reaches anyone.
            this.SourceDepot = AbonnementSourceGeneration.FicheClient;
            this.SourceTarif = AbonnementSourceGeneration.FicheClient;
            this.SourceRemise = AbonnementSourceGeneration.FicheClient;
            this.SourceCategorieComptable = AbonnementSourceGeneration.FicheClient;
            this.SourceRepresentant = AbonnementSourceGeneration.FicheClient;
            this.SourceEscompte = AbonnementSourceGeneration.FicheClient;
            this.SourceEcheance = AbonnementSourceGeneration.FicheClient;
            // SourceEntete and SourceContact are not set here and keep their enum default.
            // TypeReconduction is set explicitly instead of relying on that default.
            this.TypeReconduction = AbonnementReconduction.NonDefini;
        }

        /// <summary>
        /// Order 0 makes Id the first element written. None of the members sets IsRequired, so a
        /// message that omits one is still read, and the member keeps its default.
        /// </summary>
        [DataMember(Order = 0)]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // The early return keeps PropertyChanged quiet when a binding or a deserializer
                // writes back the value already held. This avoids update loops between two-way
                // bound controls.
                if (this._id == value) return;
                this._id = value;
                // nameof keeps the event's property name in step with the property if it is
                // renamed. A mismatched string would leave bound views showing stale values.
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Id)));
            }
        }

        /// <summary>
        /// Enum-typed members are written by their enum member name. A received value that matches
        /// no declared member of the enum makes deserialization fail.
        /// </summary>
        [DataMember(Order = 1)]
        public AbonnementTypeTiers AbonnementTypeTiers
        {
            get
            {
                return this._abonnementTypeTiers;
            }
            set
            {
                // Enum equality compares the underlying numbers. Two enum members that share a
                // number therefore count as the same value, and switching between them raises no
                // notification.
                if (this._abonnementTypeTiers == value) return;
                this._abonnementTypeTiers = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(AbonnementTypeTiers)));
            }
        }

        [DataMember(Order = 2)]
        public AbonnementType AbonnementType
        {
            get
            {
                return this._abonnementType;
            }
            set
            {
                if (this._abonnementType == value) return;
                this._abonnementType = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(AbonnementType)));
            }
        }

        /// <summary>
        /// The six string properties use an ordinal comparison in their setters. Null is a valid
        /// stored value and is the initial state of all of them.
        /// </summary>
        [DataMember(Order = 3)]
        public string NumeroTiers
        {
            get
            {
                return this._numeroTiers;
            }
            set
            {
                // The comparison is ordinal, so "abc" to "ABC" counts as a change and notifies.
                // Null to null is equal and returns early, while null to "" is a change.
                if (string.Equals(this._numeroTiers, value, StringComparison.Ordinal)) return;
                this._numeroTiers = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(NumeroTiers)));
            }
        }

        [DataMember(Order = 4)]
        public string Modele
        {
            get
            {
                return this._modele;
            }
            set
            {
                if (string.Equals(this._modele, value, StringComparison.Ordinal)) return;
                this._modele = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Modele)));
            }
        }

        [DataMember(Order = 5)]
        public string Intitule
        {
            get
            {
                return this._intitule;
            }
            set
            {
                if (string.Equals(this._intitule, value, StringComparison.Ordinal)) return;
                this._intitule = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Intitule)));
            }
        }

        [DataMember(Order = 6)]
        public string Contrat
        {
            get
            {
                return this._contrat;
            }
            set
            {
                if (string.Equals(this._contrat, value, StringComparison.Ordinal)) return;
                this._contrat = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Contrat)));
            }
        }

        /// <summary>
        /// Duree and its unit, TypeDureeAbonnement, are stored independently. Nothing here checks
        /// that the two agree or that the short value is positive, and the range is -32768 to
        /// 32767.
        /// </summary>
        [DataMember(Order = 7)]
        public short Duree
        {
            get
            {
                return this._duree;
            }
            set
            {
                if (this._duree == value) return;
                this._duree = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Duree)));
            }
        }

        [DataMember(Order = 8)]
        public AbonnementTypeDuree TypeDureeAbonnement
        {
            get
            {
                return this._typeDureeAbonnement;
            }
            set
            {
                if (this._typeDureeAbonnement == value) return;
                this._typeDureeAbonnement = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(TypeDureeAbonnement)));
            }
        }

        /// <summary>
        /// The six DateTime members start at DateTime.MinValue until assigned. The serializer
        /// writes that value like any other, so an unset date is indistinguishable from one set to
        /// MinValue.
        /// </summary>
        [DataMember(Order = 9)]
        public DateTime DateDebut
        {
            get
            {
                return this._dateDebut;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Replacing a Local value
                // with a Utc value of the same ticks returns early. The old Kind is kept, and no
                // event fires.
                if (this._dateDebut == value) return;
                this._dateDebut = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(DateDebut)));
            }
        }

        [DataMember(Order = 10)]
        public DateTime DateFin
        {
            get
            {
                return this._dateFin;
            }
            set
            {
                if (this._dateFin == value) return;
                this._dateFin = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(DateFin)));
            }
        }

        /// <summary>
        /// The constructor gives this member an explicit NonDefini start. A deserialized object
        /// instead gets whatever the message holds, or the enum default when the element is
        /// missing.
        /// </summary>
        [DataMember(Order = 11)]
        public AbonnementReconduction TypeReconduction
        {
            get
            {
                return this._typeReconduction;
            }
            set
            {
                if (this._typeReconduction == value) return;
                this._typeReconduction = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(TypeReconduction)));
            }
        }

        /// <summary>
        /// DateResiliation, DateFinAbonnement and DateFin are separate fields with no cross-checks.
        /// Setting one never adjusts or validates the others, for example against DateDebut.
        /// </summary>
        [DataMember(Order = 12)]
        public DateTime DateResiliation
        {
            get
            {
                return this._dateResiliation;
            }
            set
            {
                if (this._dateResiliation == value) return;
                this._dateResiliation = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(DateResiliation)));
            }
        }

        [DataMember(Order = 13)]
        public DateTime DateFinAbonnement
        {
            get
            {
                return this._dateFinAbonnement;
            }
            set
            {
                if (this._dateFinAbonnement == value) return;
                this._dateFinAbonnement = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(DateFinAbonnement)));
            }
        }

        /// <summary>
        /// TypePieceGeneree and IdSouche are plain short numbers rather than enums. Any value in
        /// the short range passes the setter unchecked.
        /// </summary>
        [DataMember(Order = 14)]
        public short TypePieceGeneree
        {
            get
            {
                return this._typePieceGeneree;
            }
            set
            {
                if (this._typePieceGeneree == value) return;
                this._typePieceGeneree = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(TypePieceGeneree)));
            }
        }

        [DataMember(Order = 15)]
        public short IdSouche
        {
            get
            {
                return this._idSouche;
            }
            set
            {
                if (this._idSouche == value) return;
                this._idSouche = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(IdSouche)));
            }
        }

        /// <summary>
        /// Periodicite is a bare count whose unit lives in TypePeriodicite. Callers must set both
        /// for the pair to be meaningful, and each raises its own notification.
        /// </summary>
        [DataMember(Order = 16)]
        public short Periodicite
        {
            get
            {
                return this._periodicite;
            }
            set
            {
                if (this._periodicite == value) return;
                this._periodicite = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Periodicite)));
            }
        }

        [DataMember(Order = 17)]
        public AbonnementTypePeriodicite TypePeriodicite
        {
            get
            {
                return this._typePeriodicite;
            }
            set
            {
                if (this._typePeriodicite == value) return;
                this._typePeriodicite = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(TypePeriodicite)));
            }
        }

        /// <summary>
        /// DelaiPreavis is paired the same way with TypeDelaiPreavis. The two are stored and
        /// notified independently.
        /// </summary>
        [DataMember(Order = 18)]
        public short DelaiPreavis
        {
            get
            {
                return this._delaiPreavis;
            }
            set
            {
                if (this._delaiPreavis == value) return;
                this._delaiPreavis = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(DelaiPreavis)));
            }
        }

        [DataMember(Order = 19)]
        public AbonnementDureeDelaiPreavis TypeDelaiPreavis
        {
            get
            {
                return this._typeDelaiPreavis;
            }
            set
            {
                if (this._typeDelaiPreavis == value) return;
                this._typeDelaiPreavis = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(TypeDelaiPreavis)));
            }
        }

        /// <summary>
        /// TypeGeneration heads a block of eight members, Orders 20 to 27: a reference type, a day
        /// count and six short day values. The block starting at TypeLivraison, Orders 28 to 35,
        /// has the same layout and uses the same AbonnementDateReference enum.
        /// </summary>
        [DataMember(Order = 20)]
        public AbonnementDateReference TypeGeneration
        {
            get
            {
                return this._typeGeneration;
            }
            set
            {
                if (this._typeGeneration == value) return;
                this._typeGeneration = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(TypeGeneration)));
            }
        }

        [DataMember(Order = 21)]
        public short NbJoursGeneration
        {
            get
            {
                return this._nbJoursGeneration;
            }
            set
            {
                if (this._nbJoursGeneration == value) return;
                this._nbJoursGeneration = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(NbJoursGeneration)));
            }
        }

        /// <summary>
        /// JourTombeeGeneration1 to 6 are separate scalar members, not a collection. Code that
        /// needs them as a list must read all six explicitly, and an unused slot is
        /// indistinguishable from one set to 0.
        /// </summary>
        [DataMember(Order = 22)]
        public short JourTombeeGeneration1
        {
            get
            {
                return this._jourTombeeGeneration1;
            }
            set
            {
                if (this._jourTombeeGeneration1 == value) return;
                this._jourTombeeGeneration1 = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(JourTombeeGeneration1)));
            }
        }

        [DataMember(Order = 23)]
        public short JourTombeeGeneration2
        {
            get
            {
                return this._jourTombeeGeneration2;
            }
            set
            {
                if (this._jourTombeeGeneration2 == value) return;
                this._jourTombeeGeneration2 = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(JourTombeeGeneration2)));
            }
        }

        [DataMember(Order = 24)]
        public short JourTombeeGeneration3
        {
            get
            {
                return this._jourTombeeGeneration3;
            }
            set
            {
                if (this._jourTombeeGeneration3 == value) return;
                this._jourTombeeGeneration3 = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(JourTombeeGeneration3)));
            }
        }

        [DataMember(Order = 25)]
        public short JourTombeeGeneration4
        {
            get
            {
                return this._jourTombeeGeneration4;
            }
            set
            {
                if (this._jourTombeeGeneration4 == value) return;
                this._jourTombeeGeneration4 = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(JourTombeeGeneration4)));
            }
        }

        [DataMember(Order = 26)]
        public short JourTombeeGeneration5
        {
            get
            {
                return this._jourTombeeGeneration5;
            }
            set
            {
                if (this._jourTombeeGeneration5 == value) return;
                this._jourTombeeGeneration5 = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(JourTombeeGeneration5)));
            }
        }

        [DataMember(Order = 27)]
        public short JourTombeeGeneration6
        {
            get
            {
                return this._jourTombeeGeneration6;
            }
            set
            {
                if (this._jourTombeeGeneration6 == value) return;
                this._jourTombeeGeneration6 = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(JourTombeeGeneration6)));
            }
        }

        /// <summary>
        /// TypeLivraison shares its enum type with TypeGeneration but has its own field. Changing
        /// one never changes the other.
        /// </summary>
        [DataMember(Order = 28)]
        public AbonnementDateReference TypeLivraison
        {
            get
            {
                return this._typeLivraison;
            }
            set
            {
                if (this._typeLivraison == value) return;
                this._typeLivraison = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(TypeLivraison)));
            }
        }

        [DataMember(Order = 29)]
        public short NbJoursLivraison
        {
            get
            {
                return this._nbJoursLivraison;
            }
            set
            {
                if (this._nbJoursLivraison == value) return;
                this._nbJoursLivraison = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(NbJoursLivraison)));
            }
        }

        /// <summary>
        /// JourTombeeLivraison1 to 6 mirror the generation slots one for one. Any change to how
        /// slots are read or written on one side likely needs the same change on the other.
        /// </summary>
        [DataMember(Order = 30)]
        public short JourTombeeLivraison1
        {
            get
            {
                return this._jourTombeeLivraison1;
            }
            set
            {
                if (this._jourTombeeLivraison1 == value) return;
                this._jourTombeeLivraison1 = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(JourTombeeLivraison1)));
            }
        }

        [DataMember(Order = 31)]
        public short JourTombeeLivraison2
        {
            get
            {
                return this._jourTombeeLivraison2;
            }
            set
            {
                if (this._jourTombeeLivraison2 == value) return;
                this._jourTombeeLivraison2 = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(JourTombeeLivraison2)));
            }
        }

        [DataMember(Order = 32)]
        public short JourTombeeLivraison3
        {
            get
            {
                return this._jourTombeeLivraison3;
            }
            set
            {
                if (this._jourTombeeLivraison3 == value) return;
                this._jourTombeeLivraison3 = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(JourTombeeLivraison3)));
            }
        }

        [DataMember(Order = 33)]
        public short JourTombeeLivraison4
        {
            get
            {
                return this._jourTombeeLivraison4;
            }
            set
            {
                if (this._jourTombeeLivraison4 == value) return;
                this._jourTombeeLivraison4 = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(JourTombeeLivraison4)));
            }
        }

        [DataMember(Order = 34)]
        public short JourTombeeLivraison5
        {
            get
            {
                return this._jourTombeeLivraison5;
            }
            set
            {
                if (this._jourTombeeLivraison5 == value) return;
                this._jourTombeeLivraison5 = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(JourTombeeLivraison5)));
            }
        }

        [DataMember(Order = 35)]
        public short JourTombeeLivraison6
        {
            get
            {
                return this._jourTombeeLivraison6;
            }
            set
            {
                if (this._jourTombeeLivraison6 == value) return;
                this._jourTombeeLivraison6 = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(JourTombeeLivraison6)));
            }
        }

        /// <summary>
        /// SourceDepot is the first of eight AbonnementSourceGeneration members, Orders 36 to 43.
        /// Seven of them receive FicheClient from the constructor.
        /// </summary>
        [DataMember(Order = 36)]
        public AbonnementSourceGeneration SourceDepot
        {
            get
            {
                return this._sourceDepot;
            }
            set
            {
                if (this._sourceDepot == value) return;
                this._sourceDepot = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(SourceDepot)));
            }
        }

        /// <summary>
        /// SourceEntete is the only AbonnementSourceGeneration member the constructor leaves at the
        /// enum default. A new instance can therefore differ here from its sibling source members.
        /// </summary>
        [DataMember(Order = 37)]
        public AbonnementSourceGeneration SourceEntete
        {
            get
            {
                return this._sourceEntete;
            }
            set
            {
                if (this._sourceEntete == value) return;
                this._sourceEntete = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(SourceEntete)));
            }
        }

        [DataMember(Order = 38)]
        public AbonnementSourceGeneration SourceTarif
        {
            get
            {
                return this._sourceTarif;
            }
            set
            {
                if (this._sourceTarif == value) return;
                this._sourceTarif = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(SourceTarif)));
            }
        }

        [DataMember(Order = 39)]
        public AbonnementSourceGeneration SourceRemise
        {
            get
            {
                return this._sourceRemise;
            }
            set
            {
                if (this._sourceRemise == value) return;
                this._sourceRemise = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(SourceRemise)));
            }
        }

        [DataMember(Order = 40)]
        public AbonnementSourceGeneration SourceCategorieComptable
        {
            get
            {
                return this._sourceCategorieComptable;
            }
            set
            {
                if (this._sourceCategorieComptable == value) return;
                this._sourceCategorieComptable = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(SourceCategorieComptable)));
            }
        }

        [DataMember(Order = 41)]
        public AbonnementSourceGeneration SourceRepresentant
        {
            get
            {
                return this._sourceRepresentant;
            }
            set
            {
                if (this._sourceRepresentant == value) return;
                this._sourceRepresentant = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(SourceRepresentant)));
            }
        }

        [DataMember(Order = 42)]
        public AbonnementSourceGeneration SourceEscompte
        {
            get
            {
                return this._sourceEscompte;
            }
            set
            {
                if (this._sourceEscompte == value) return;
                this._sourceEscompte = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(SourceEscompte)));
            }
        }

        [DataMember(Order = 43)]
        public AbonnementSourceGeneration SourceEcheance
        {
            get
            {
                return this._sourceEcheance;
            }
            set
            {
                if (this._sourceEcheance == value) return;
                this._sourceEcheance = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(SourceEcheance)));
            }
        }

        /// <summary>
        /// SourceContact uses the separate AbonnementSourceContact enum. It is also left at its
        /// default by the constructor.
        /// </summary>
        [DataMember(Order = 44)]
        public AbonnementSourceContact SourceContact
        {
            get
            {
                return this._sourceContact;
            }
            set
            {
                if (this._sourceContact == value) return;
                this._sourceContact = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(SourceContact)));
            }
        }

        /// <summary>
        /// Createur and UtilisateurCreateur are two independent strings. Nothing here fills either
        /// one in automatically.
        /// </summary>
        [DataMember(Order = 45)]
        public string Createur
        {
            get
            {
                return this._createur;
            }
            set
            {
                if (string.Equals(this._createur, value, StringComparison.Ordinal)) return;
                this._createur = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Createur)));
            }
        }

        /// <summary>
        /// DateModification is not refreshed when other properties change. Every setter touches
        /// only its own field, so callers must update this date themselves.
        /// </summary>
        [DataMember(Order = 46)]
        public DateTime DateModification
        {
            get
            {
                return this._dateModification;
            }
            set
            {
                if (this._dateModification == value) return;
                this._dateModification = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(DateModification)));
            }
        }

        /// <summary>
        /// IdModifResiliation is a short like IdSouche, while Id is an int. Values above 32767
        /// cannot be stored here.
        /// </summary>
        [DataMember(Order = 47)]
        public short IdModifResiliation
        {
            get
            {
                return this._idModifResiliation;
            }
            set
            {
                if (this._idModifResiliation == value) return;
                this._idModifResiliation = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(IdModifResiliation)));
            }
        }

        /// <summary>
        /// DateCreation is a plain settable member, not stamped by the constructor. A new instance
        /// reports DateTime.MinValue until a caller assigns it.
        /// </summary>
        [DataMember(Order = 48)]
        public DateTime DateCreation
        {
            get
            {
                return this._dateCreation;
            }
            set
            {
                if (this._dateCreation == value) return;
                this._dateCreation = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(DateCreation)));
            }
        }

        /// <summary>
        /// Order 49 is the last data member written. A new member appended after it needs a higher
        /// Order to keep the existing elements in their current positions.
        /// </summary>
        [DataMember(Order = 49)]
        public string UtilisateurCreateur
        {
            get
            {
                return this._utilisateurCreateur;
            }
            set
            {
                if (string.Equals(this._utilisateurCreateur, value, StringComparison.Ordinal)) return;
                this._utilisateurCreateur = value;
                OnNotifyPropertyChanged(new PropertyChangedEventArgs(nameof(UtilisateurCreateur)));
            }
        }

        /// <summary>
        /// DebuggerBrowsable Never hides the backing fields in debugger views, so each value
        /// appears once, under its property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AbonnementTypeTiers _abonnementTypeTiers;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AbonnementType _abonnementType;
        /// <summary>
        /// Reference-typed fields such as this one start as null, and the getters return them
        /// unchanged.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _numeroTiers;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _modele;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _intitule;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _contrat;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _duree;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AbonnementTypeDuree _typeDureeAbonnement;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _dateDebut;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _dateFin;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AbonnementReconduction _typeReconduction;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _dateResiliation;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _dateFinAbonnement;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _typePieceGeneree;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _idSouche;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _periodicite;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AbonnementTypePeriodicite _typePeriodicite;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _delaiPreavis;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AbonnementDureeDelaiPreavis _typeDelaiPreavis;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AbonnementDateReference _typeGeneration;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _nbJoursGeneration;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _jourTombeeGeneration1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _jourTombeeGeneration2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _jourTombeeGeneration3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _jourTombeeGeneration4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _jourTombeeGeneration5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _jourTombeeGeneration6;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AbonnementDateReference _typeLivraison;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _nbJoursLivraison;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _jourTombeeLivraison1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _jourTombeeLivraison2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _jourTombeeLivraison3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _jourTombeeLivraison4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _jourTombeeLivraison5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _jourTombeeLivraison6;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AbonnementSourceGeneration _sourceDepot;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AbonnementSourceGeneration _sourceEntete;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AbonnementSourceGeneration _sourceTarif;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AbonnementSourceGeneration _sourceRemise;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AbonnementSourceGeneration _sourceCategorieComptable;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AbonnementSourceGeneration _sourceRepresentant;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AbonnementSourceGeneration _sourceEscompte;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AbonnementSourceGeneration _sourceEcheance;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AbonnementSourceContact _sourceContact;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createur;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _dateModification;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _idModifResiliation;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _dateCreation;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _utilisateurCreateur;

        /// <summary>
        /// NonSerialized keeps subscribers out of field-based formatters. The data contract skips
        /// this field anyway because it has no DataMember, so a deserialized object starts with no
        /// subscribers.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Both accessors replace the delegate with a compare-and-swap loop instead of a lock.
        /// Concurrent adds and removes cannot lose each other's handlers.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // The loop reads the current list, builds a combined one, and publishes it only if the
            // field still holds what was read. If another thread changed the field in between, the
            // loop retries with the value it observed.
            add { PropertyChangedEventHandler originalHandler, currentHandler = this._propertyChanged;
                do { originalHandler = currentHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Combine(originalHandler, value);
                    // CompareExchange returns the value the field held before the call. Equality
                    // with originalHandler means the swap happened; anything else means another
                    // thread won and the loop repeats.
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, newHandler, originalHandler);
                } while ((object)currentHandler != (object)originalHandler);
            }
            // Removal uses the same retry loop. Removing the only handler leaves the field null,
            // and OnNotifyPropertyChanged then skips invocation.
            remove { PropertyChangedEventHandler originalHandler, currentHandler = this._propertyChanged;
                do { originalHandler = currentHandler;
                    // Delegate.Remove drops the last matching occurrence of value. If the handler
                    // was never added, the list comes back unchanged and the swap succeeds without
                    // effect.
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(originalHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, newHandler, originalHandler);
                } while ((object)currentHandler != (object)originalHandler);
            }
        }


        /// <summary>
        /// All fifty setters call this after storing the new value, and derived classes can raise
        /// notifications through it. Because the field is already updated, handlers see the new
        /// value when they read the property.
        /// </summary>
        protected void OnNotifyPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the field into a local means a concurrent remove that sets the field to null
            // cannot cause a null dereference between the check and the call.
            PropertyChangedEventHandler handler = this._propertyChanged;
            // Handlers run synchronously on the setter's thread, in subscription order. An
            // exception from one handler stops the rest and propagates out of the setter, but the
            // new value stays stored.
            handler?.Invoke(this, eventArgs);
        }
    }
}
