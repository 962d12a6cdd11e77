/*
 * Defines the abstract, serializable base shape of an article for a WCF-style data contract. It
 * also raises change notifications so bound views can track edits. Every public property wraps a
 * private backing field and is exposed as an ordered DataMember. Each setter follows the same
 * path: compare the incoming value with the stored one, return early if they are equal, otherwise
 * store it and raise PropertyChanged with a pre-built event-args object. Only TypeArticle is fixed
 * from outside at construction, because its setter is private; every other member can be changed
 * freely after the object exists.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WebServices100.Model.DataContract
{
	/// <summary>
	/// KnownType lets DataContractSerializer accept an ArticleGamme or ArticleStandard payload
	/// where the declared type is Article. Without these attributes, deserializing a derived
	/// instance through an Article-typed member fails because the concrete type is not expected.
	/// </summary>
	[KnownType(typeof(ArticleGamme))]
    [KnownType(typeof(ArticleStandard))]
    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
	public abstract class Article : INotifyPropertyChanged
    {
		#region >>>>> PropertyChanged Event Section

		/// <summary>
		/// The field: target puts NonSerialized on the compiler-generated delegate field behind the
		/// event, not on the event itself. Field-based formatters therefore skip the subscriber
		/// list. DataContractSerializer ignores the field anyway, because only DataMember members
		/// are written.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected so derived article types can raise notifications for their own properties
        /// through the same path. It takes an args object rather than a property name, so callers
        /// decide which instance to pass.
        /// </summary>
        protected void NotifyPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The handler is copied to a local first, so a subscriber removed on another thread
            // between the null check and the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the event field is null, and the notification is silently
            // skipped; setters stay cheap when nothing is bound.
            if (propertyChanged != null)
                propertyChanged(this, eventArgs);
        }

		#endregion <<<<< End PropertyChanged Event Section

		#region >>>>> BackingFields Section

        /// <summary>
        /// Hiding every backing field in the debugger leaves only the public properties visible, so
        /// each value appears once in watch windows instead of twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string reference;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string intitule;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeFamille;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeArticle typeArticle;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeNomenclature typeNomenclature;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeSuiviStock typeSuiviStock;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeEscompte typeEscompte;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UnitePoids unitePoids;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal poidsNet;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal poidsBrut;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short idUniteVente;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int delaiLivraison;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int garantie;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal prixAchat;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal prixUnitaireNet;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal prixVente;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal coefficient;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string statistique1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string statistique2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string statistique3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string statistique4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string statistique5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estEnSommeil;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string langue1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string langue2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeEDI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeBarres;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string photo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short idCatalogue1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short idCatalogue2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short idCatalogue3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short idCatalogue4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool horsStatistique;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool venteAuDebit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool nonImpression;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool contremarque;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool facturationPoids;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool facturationForfait;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool transfere;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estEnPrixTTTC;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool publie;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool autorisationModificationNomenclatureEnSaisie;
        /// <summary>
        /// Unlike the scalar fields, this field and the FraisFixe and list fields hold references,
        /// so the object they point to can be changed without going through a setter here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ListInfoLibre infosLibres;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string createur;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime dateModification;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private FraisFixe fraisFixe1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private FraisFixe fraisFixe2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private FraisFixe fraisFixe3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime dateCreation;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string utilisateurCreateur;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool interdireCommande;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool exclureReapprovisionnement;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string substitut;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeFiscal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pays;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool saisieVariable;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal coutStandard;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal quantiteCompose;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal quantiteOperatoire;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short prevision;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nature nature;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short delaiFabrication;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short nombreColis;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short delaiPeremption;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short delaiSecurite;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool fictif;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool sousTraitance;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeLancement typeLancement;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Cycle cycle;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Criticite criticite;
        /// <summary>
        /// The list starts as null; nothing in this class creates it, so readers must handle a null
        /// StatistiqueArticles.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ArticleStatistique> statistiqueArticles;

		#endregion <<<<< End BackingFields Section

		/// <summary>
		/// The parameterless constructor leaves every field at its default: null strings and
		/// references, zero numbers, false flags, DateTime.MinValue dates, and the zero value of
		/// each enum.
		/// </summary>
		public Article() { }

		/// <summary>
		/// This is the only public way to give TypeArticle a value, because its setter is private.
		/// </summary>
		public Article(TypeArticle typeArticle)
		{
			// Assignment goes through the property, so the equality guard applies. Passing the
			// enum's zero value stores nothing new and raises no event. No subscriber can exist
			// yet during construction, so no notification reaches anyone in any case.
			this.TypeArticle = typeArticle;
		}

        #region >>>>> Properties Section

        /// <summary>
        /// Order fixes each member's position in the serialized sequence, from 0 here up to 70 for
        /// StatistiqueArticles. Inserting a member or renumbering changes the element order that
        /// existing consumers expect.
        /// </summary>
        [DataMember(Order = 0)]
		public string Reference
        {
            get { return reference; }
            set 
            {
                // string.Equals(a, b) is ordinal, case-sensitive and null-safe. "abc" to "ABC"
                // raises a change, null to null does not, and null to "" does, because they are
                // different values.
                if (string.Equals(reference, value))
                    return;
                // The field is stored before the event is raised, so a handler that reads
                // Reference back inside PropertyChanged sees the new value.
                reference = value;
                // The args object comes from PropertyChangedEventArgsCache instead of a new
                // allocation. Each setter must pass the entry matching its own property, or
                // listeners will refresh the wrong binding.
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Reference);
            }
        }

        [DataMember(Order = 1)]
		public string Intitule
        {
            get { return intitule; }
            set 
            {
                if (string.Equals(intitule, value))
                    return;
                intitule = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Intitule);
            }
        }

        [DataMember(Order = 2)]
		public string CodeFamille
        {
            get { return codeFamille; }
            set 
            {
                if (string.Equals(codeFamille, value))
                    return;
                codeFamille = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.CodeFamille);
            }
        }

        /// <summary>
        /// TypeArticle is still a DataMember, so it round-trips through serialization even though
        /// outside code cannot assign it after construction.
        /// </summary>
        [DataMember(Order = 3)]
		public TypeArticle TypeArticle
        {
            get { return typeArticle; }
            // The private setter keeps the article type fixed once built, except through the
            // constructor or a serializer that can write non-public setters.
            private set 
            {
                // Enums are compared by underlying value, so two named members that share a number
                // count as equal and raise no event.
                if (typeArticle == value)
                    return;
                typeArticle = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.TypeArticle);
            }
        }

        [DataMember(Order = 4)]
		public TypeNomenclature TypeNomenclature
        {
            get { return typeNomenclature; }
            set 
            {
                if (typeNomenclature == value)
                    return;
                typeNomenclature = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.TypeNomenclature);
            }
        }

        [DataMember(Order = 5)]
		public TypeSuiviStock TypeSuiviStock
        {
            get { return typeSuiviStock; }
            set 
            {
                if (typeSuiviStock == value)
                    return;
                typeSuiviStock = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.TypeSuiviStock);
            }
        }

        [DataMember(Order = 6)]
		public TypeEscompte TypeEscompte
        {
            get { return typeEscompte; }
            set 
            {
                if (typeEscompte == value)
                    return;
                typeEscompte = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.TypeEscompte);
            }
        }

        /// <summary>
        /// Enum-typed members such as this one serialize by member name. A value that matches no
        /// named member of the enum cannot be written by DataContractSerializer.
        /// </summary>
        [DataMember(Order = 7)]
		public UnitePoids UnitePoids
        {
            get { return unitePoids; }
            set 
            {
                if (unitePoids == value)
                    return;
                unitePoids = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.UnitePoids);
            }
        }

        /// <summary>
        /// Weights and prices are decimal, so values like 0.1 are held exactly; no binary rounding
        /// drift appears between what is stored and what is serialized.
        /// </summary>
        [DataMember(Order = 8)]
		public decimal PoidsNet
        {
            get { return poidsNet; }
            set 
            {
                // decimal.Equals compares numeric value and ignores scale. Setting 2.50m over a
                // stored 2.5m returns early, and the field keeps its old one-decimal
                // representation. A trailing-zero-only change never reaches the field or
                // listeners.
                if (decimal.Equals(poidsNet, value))
                    return;
                poidsNet = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.PoidsNet);
            }
        }

        [DataMember(Order = 9)]
		public decimal PoidsBrut
        {
            get { return poidsBrut; }
            set 
            {
                if (decimal.Equals(poidsBrut, value))
                    return;
                poidsBrut = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.PoidsBrut);
            }
        }

        /// <summary>
        /// This identifier is a short, so only values from -32768 to 32767 fit; a wider id must be
        /// narrowed by the caller before assignment.
        /// </summary>
        [DataMember(Order = 10)]
		public short IdUniteVente
        {
            get { return idUniteVente; }
            set 
            {
                if (idUniteVente == value)
                    return;
                idUniteVente = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.IdUniteVente);
            }
        }

        /// <summary>
        /// Plain int equality: any different number, including a negative one, is stored and raises
        /// the event, because no range check exists here.
        /// </summary>
        [DataMember(Order = 11)]
		public int DelaiLivraison
        {
            get { return delaiLivraison; }
            set 
            {
                if (delaiLivraison == value)
                    return;
                delaiLivraison = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.DelaiLivraison);
            }
        }

        [DataMember(Order = 12)]
		public int Garantie
        {
            get { return garantie; }
            set 
            {
                if (garantie == value)
                    return;
                garantie = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Garantie);
            }
        }

        [DataMember(Order = 13)]
		public decimal PrixAchat
        {
            get { return prixAchat; }
            set 
            {
                // Each price setter is independent. Changing PrixAchat does not recompute
                // PrixVente, PrixUnitaireNet or Coefficient, so callers must keep related prices
                // consistent themselves.
                if (decimal.Equals(prixAchat, value))
                    return;
                prixAchat = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.PrixAchat);
            }
        }

        [DataMember(Order = 14)]
		public decimal PrixUnitaireNet
        {
            get { return prixUnitaireNet; }
            set 
            {
                if (decimal.Equals(prixUnitaireNet, value))
                    return;
                prixUnitaireNet = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.PrixUnitaireNet);
            }
        }

        [DataMember(Order = 15)]
		public decimal PrixVente
        {
            get { return prixVente; }
            set 
            {
                if (decimal.Equals(prixVente, value))
                    return;
                prixVente = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.PrixVente);
            }
        }

        /// <summary>
        /// Coefficient gets no validation: zero or negative values are accepted and notified like
        /// any other change.
        /// </summary>
        [DataMember(Order = 16)]
		public decimal Coefficient
        {
            get { return coefficient; }
            set 
            {
                if (decimal.Equals(coefficient, value))
                    return;
                coefficient = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Coefficient);
            }
        }

        /// <summary>
        /// Statistique1 to Statistique5 are five separate members with separate args entries and
        /// consecutive orders 17 to 21; they are not backed by a collection.
        /// </summary>
        [DataMember(Order = 17)]
		public string Statistique1
        {
            get { return statistique1; }
            set 
            {
                // Because the comparison is exact, a value that differs from the stored one only
                // by whitespace still counts as a change and raises the event.
                if (string.Equals(statistique1, value))
                    return;
                statistique1 = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Statistique1);
            }
        }

        [DataMember(Order = 18)]
		public string Statistique2
        {
            get { return statistique2; }
            set 
            {
                if (string.Equals(statistique2, value))
                    return;
                statistique2 = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Statistique2);
            }
        }

        [DataMember(Order = 19)]
		public string Statistique3
        {
            get { return statistique3; }
            set 
            {
                if (string.Equals(statistique3, value))
                    return;
                statistique3 = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Statistique3);
            }
        }

        [DataMember(Order = 20)]
		public string Statistique4
        {
            get { return statistique4; }
            set 
            {
                if (string.Equals(statistique4, value))
                    return;
                statistique4 = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Statistique4);
            }
        }

        [DataMember(Order = 21)]
		public string Statistique5
        {
            get { return statistique5; }
            set 
            {
                if (string.Equals(statistique5, value))
                    return;
                statistique5 = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Statistique5);
            }
        }

        /// <summary>
        /// Boolean setters only fire when the flag actually flips. Setting true twice raises one
        /// notification, not two.
        /// </summary>
        [DataMember(Order = 22)]
		public bool EstEnSommeil
        {
            get { return estEnSommeil; }
            set 
            {
                if (estEnSommeil == value)
                    return;
                estEnSommeil = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.EstEnSommeil);
            }
        }

        /// <summary>
        /// Langue1 and Langue2 follow the same string rule as the other text members: ordinal
        /// comparison, so case-only edits are notified.
        /// </summary>
        [DataMember(Order = 23)]
		public string Langue1
        {
            get { return langue1; }
            set 
            {
                if (string.Equals(langue1, value))
                    return;
                langue1 = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Langue1);
            }
        }

        [DataMember(Order = 24)]
		public string Langue2
        {
            get { return langue2; }
            set 
            {
                if (string.Equals(langue2, value))
                    return;
                langue2 = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Langue2);
            }
        }

        [DataMember(Order = 25)]
		public string CodeEDI
        {
            get { return codeEDI; }
            set 
            {
                if (string.Equals(codeEDI, value))
                    return;
                codeEDI = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.CodeEDI);
            }
        }

        [DataMember(Order = 26)]
		public string CodeBarres
        {
            get { return codeBarres; }
            set 
            {
                if (string.Equals(codeBarres, value))
                    return;
                codeBarres = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.CodeBarres);
            }
        }

        [DataMember(Order = 27)]
		public string Photo
        {
            get { return photo; }
            set 
            {
                if (string.Equals(photo, value))
                    return;
                photo = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Photo);
            }
        }

        /// <summary>
        /// IdCatalogue1 to IdCatalogue4 are independent short values. Nothing here stops two slots
        /// from holding the same id or enforces any order between them.
        /// </summary>
        [DataMember(Order = 28)]
		public short IdCatalogue1
        {
            get { return idCatalogue1; }
            set 
            {
                if (idCatalogue1 == value)
                    return;
                idCatalogue1 = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.IdCatalogue1);
            }
        }

        [DataMember(Order = 29)]
		public short IdCatalogue2
        {
            get { return idCatalogue2; }
            set 
            {
                if (idCatalogue2 == value)
                    return;
                idCatalogue2 = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.IdCatalogue2);
            }
        }

        [DataMember(Order = 30)]
		public short IdCatalogue3
        {
            get { return idCatalogue3; }
            set 
            {
                if (idCatalogue3 == value)
                    return;
                idCatalogue3 = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.IdCatalogue3);
            }
        }

        [DataMember(Order = 31)]
		public short IdCatalogue4
        {
            get { return idCatalogue4; }
            set 
            {
                if (idCatalogue4 == value)
                    return;
                idCatalogue4 = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.IdCatalogue4);
            }
        }

        /// <summary>
        /// Flags such as this one have no coupling to each other in this class. For example,
        /// setting FacturationPoids does not clear FacturationForfait.
        /// </summary>
        [DataMember(Order = 32)]
		public bool HorsStatistique
        {
            get { return horsStatistique; }
            set 
            {
                if (horsStatistique == value)
                    return;
                horsStatistique = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.HorsStatistique);
            }
        }

        [DataMember(Order = 33)]
		public bool VenteAuDebit
        {
            get { return venteAuDebit; }
            set 
            {
                if (venteAuDebit == value)
                    return;
                venteAuDebit = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.VenteAuDebit);
            }
        }

        [DataMember(Order = 34)]
		public bool NonImpression
        {
            get { return nonImpression; }
            set 
            {
                if (nonImpression == value)
                    return;
                nonImpression = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.NonImpression);
            }
        }

        [DataMember(Order = 35)]
		public bool Contremarque
        {
            get { return contremarque; }
            set 
            {
                if (contremarque == value)
                    return;
                contremarque = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Contremarque);
            }
        }

        [DataMember(Order = 36)]
		public bool FacturationPoids
        {
            get { return facturationPoids; }
            set 
            {
                if (facturationPoids == value)
                    return;
                facturationPoids = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.FacturationPoids);
            }
        }

        [DataMember(Order = 37)]
		public bool FacturationForfait
        {
            get { return facturationForfait; }
            set 
            {
                if (facturationForfait == value)
                    return;
                facturationForfait = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.FacturationForfait);
            }
        }

        [DataMember(Order = 38)]
		public bool Transfere
        {
            get { return transfere; }
            set 
            {
                if (transfere == value)
                    return;
                transfere = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Transfere);
            }
        }

        /// <summary>
        /// The name EstEnPrixTTTC is also the DataMember element name, since no Name is given.
        /// Renaming the property changes the wire contract.
        /// </summary>
        [DataMember(Order = 39)]
		public bool EstEnPrixTTTC
        {
            get { return estEnPrixTTTC; }
            set 
            {
                if (estEnPrixTTTC == value)
                    return;
                estEnPrixTTTC = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.EstEnPrixTTTC);
            }
        }

        [DataMember(Order = 40)]
		public bool Publie
        {
            get { return publie; }
            set 
            {
                if (publie == value)
                    return;
                publie = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Publie);
            }
        }

        /// <summary>
        /// The longest flag follows the same guard-and-notify pattern; its args entry must exist in
        /// PropertyChangedEventArgsCache under the same name.
        /// </summary>
        [DataMember(Order = 41)]
		public bool AutorisationModificationNomenclatureEnSaisie
        {
            get { return autorisationModificationNomenclatureEnSaisie; }
            set 
            {
                if (autorisationModificationNomenclatureEnSaisie == value)
                    return;
                autorisationModificationNomenclatureEnSaisie = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.AutorisationModificationNomenclatureEnSaisie);
            }
        }

        /// <summary>
        /// InfosLibres holds a reference to a ListInfoLibre; the getter returns that same instance,
        /// not a copy.
        /// </summary>
        [DataMember(Order = 42)]
		public ListInfoLibre InfosLibres
        {
            get { return infosLibres; }
            set 
            {
                // object.Equals first checks reference identity and nulls, then calls the type's
                // own Equals. Unless ListInfoLibre overrides Equals, only assigning a different
                // instance raises the event; editing the current instance in place raises nothing.
                if (object.Equals(infosLibres, value))
                    return;
                infosLibres = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.InfosLibres);
            }
        }

        [DataMember(Order = 43)]
		public string Createur
        {
            get { return createur; }
            set 
            {
                if (string.Equals(createur, value))
                    return;
                createur = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Createur);
            }
        }

        /// <summary>
        /// DateModification is a DateTime with no clamping or time-zone normalization; whatever
        /// Kind the caller supplies is stored as given.
        /// </summary>
        [DataMember(Order = 44)]
		public DateTime DateModification
        {
            get { return dateModification; }
            set 
            {
                // DateTime.Equals compares ticks only and ignores Kind. Replacing a Local value
                // with a Utc value of the same ticks is treated as no change, so the old Kind is
                // kept.
                if (DateTime.Equals(dateModification, value))
                    return;
                dateModification = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.DateModification);
            }
        }

        /// <summary>
        /// FraisFixe1 to FraisFixe3 are three separate slots with orders 45 to 47; each can be null
        /// independently.
        /// </summary>
        [DataMember(Order = 45)]
		public FraisFixe FraisFixe1
        {
            get { return fraisFixe1; }
            set 
            {
                // Equality here depends on FraisFixe's own Equals. Assigning an equal but distinct
                // instance may be skipped, keeping the previous object, if that type compares by
                // value.
                if (object.Equals(fraisFixe1, value))
                    return;
                fraisFixe1 = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.FraisFixe1);
            }
        }

        [DataMember(Order = 46)]
		public FraisFixe FraisFixe2
        {
            get { return fraisFixe2; }
            set 
            {
                if (object.Equals(fraisFixe2, value))
                    return;
                fraisFixe2 = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.FraisFixe2);
            }
        }

        [DataMember(Order = 47)]
		public FraisFixe FraisFixe3
        {
            get { return fraisFixe3; }
            set 
            {
                if (object.Equals(fraisFixe3, value))
                    return;
                fraisFixe3 = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.FraisFixe3);
            }
        }

        /// <summary>
        /// DateCreation sits at order 48, after the FraisFixe members, not beside DateModification.
        /// Serialization order follows these numbers, not field layout.
        /// </summary>
        [DataMember(Order = 48)]
		public DateTime DateCreation
        {
            get { return dateCreation; }
            set 
            {
                if (DateTime.Equals(dateCreation, value))
                    return;
                dateCreation = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
            }
        }

        /// <summary>
        /// UtilisateurCreateur and Createur are separate strings with no link between them here;
        /// setting one never changes the other.
        /// </summary>
        [DataMember(Order = 49)]
		public string UtilisateurCreateur
        {
            get { return utilisateurCreateur; }
            set 
            {
                if (string.Equals(utilisateurCreateur, value))
                    return;
                utilisateurCreateur = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
            }
        }

        [DataMember(Order = 50)]
		public bool InterdireCommande
        {
            get { return interdireCommande; }
            set 
            {
                if (interdireCommande == value)
                    return;
                interdireCommande = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.InterdireCommande);
            }
        }

        [DataMember(Order = 51)]
		public bool ExclureReapprovisionnement
        {
            get { return exclureReapprovisionnement; }
            set 
            {
                if (exclureReapprovisionnement == value)
                    return;
                exclureReapprovisionnement = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.ExclureReapprovisionnement);
            }
        }

        [DataMember(Order = 52)]
		public string Substitut
        {
            get { return substitut; }
            set 
            {
                if (string.Equals(substitut, value))
                    return;
                substitut = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Substitut);
            }
        }

        [DataMember(Order = 53)]
		public string CodeFiscal
        {
            get { return codeFiscal; }
            set 
            {
                if (string.Equals(codeFiscal, value))
                    return;
                codeFiscal = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.CodeFiscal);
            }
        }

        /// <summary>
        /// Pays is free text with no format check; any string, including an empty one, is stored
        /// and notified when it differs.
        /// </summary>
        [DataMember(Order = 54)]
		public string Pays
        {
            get { return pays; }
            set 
            {
                if (string.Equals(pays, value))
                    return;
                pays = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Pays);
            }
        }

        [DataMember(Order = 55)]
		public bool SaisieVariable
        {
            get { return saisieVariable; }
            set 
            {
                if (saisieVariable == value)
                    return;
                saisieVariable = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.SaisieVariable);
            }
        }

        /// <summary>
        /// CoutStandard, QuantiteCompose and QuantiteOperatoire use the same scale-insensitive
        /// decimal comparison as the prices, so 3m and 3.000m count as equal.
        /// </summary>
        [DataMember(Order = 56)]
		public decimal CoutStandard
        {
            get { return coutStandard; }
            set 
            {
                if (decimal.Equals(coutStandard, value))
                    return;
                coutStandard = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.CoutStandard);
            }
        }

        [DataMember(Order = 57)]
		public decimal QuantiteCompose
        {
            get { return quantiteCompose; }
            set 
            {
                if (decimal.Equals(quantiteCompose, value))
                    return;
                quantiteCompose = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.QuantiteCompose);
            }
        }

        [DataMember(Order = 58)]
		public decimal QuantiteOperatoire
        {
            get { return quantiteOperatoire; }
            set 
            {
                if (decimal.Equals(quantiteOperatoire, value))
                    return;
                quantiteOperatoire = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.QuantiteOperatoire);
            }
        }

        /// <summary>
        /// Prevision and the short delay fields below overflow only at the caller's conversion; the
        /// setter itself accepts any short without checking its sign or range.
        /// </summary>
        [DataMember(Order = 59)]
		public short Prevision
        {
            get { return prevision; }
            set 
            {
                if (prevision == value)
                    return;
                prevision = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Prevision);
            }
        }

        [DataMember(Order = 60)]
		public Nature Nature
        {
            get { return nature; }
            set 
            {
                if (nature == value)
                    return;
                nature = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Nature);
            }
        }

        [DataMember(Order = 61)]
		public short DelaiFabrication
        {
            get { return delaiFabrication; }
            set 
            {
                if (delaiFabrication == value)
                    return;
                delaiFabrication = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.DelaiFabrication);
            }
        }

        [DataMember(Order = 62)]
		public short NombreColis
        {
            get { return nombreColis; }
            set 
            {
                if (nombreColis == value)
                    return;
                nombreColis = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.NombreColis);
            }
        }

        /// <summary>
        /// A delay of zero is stored and notified like any other value, because the check is
        /// equality only.
        /// </summary>
        [DataMember(Order = 63)]
		public short DelaiPeremption
        {
            get { return delaiPeremption; }
            set 
            {
                if (delaiPeremption == value)
                    return;
                delaiPeremption = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.DelaiPeremption);
            }
        }

        [DataMember(Order = 64)]
		public short DelaiSecurite
        {
            get { return delaiSecurite; }
            set 
            {
                if (delaiSecurite == value)
                    return;
                delaiSecurite = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.DelaiSecurite);
            }
        }

        /// <summary>
        /// Fictif and SousTraitance are independent booleans; neither setter reads or changes other
        /// members.
        /// </summary>
        [DataMember(Order = 65)]
		public bool Fictif
        {
            get { return fictif; }
            set 
            {
                if (fictif == value)
                    return;
                fictif = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Fictif);
            }
        }

        [DataMember(Order = 66)]
		public bool SousTraitance
        {
            get { return sousTraitance; }
            set 
            {
                if (sousTraitance == value)
                    return;
                sousTraitance = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.SousTraitance);
            }
        }

        /// <summary>
        /// TypeLancement, Cycle and Criticite are enum members notified only when their numeric
        /// value changes.
        /// </summary>
        [DataMember(Order = 67)]
		public TypeLancement TypeLancement
        {
            get { return typeLancement; }
            set 
            {
                if (typeLancement == value)
                    return;
                typeLancement = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.TypeLancement);
            }
        }

        [DataMember(Order = 68)]
		public Cycle Cycle
        {
            get { return cycle; }
            set 
            {
                if (cycle == value)
                    return;
                cycle = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Cycle);
            }
        }

        [DataMember(Order = 69)]
		public Criticite Criticite
        {
            get { return criticite; }
            set 
            {
                if (criticite == value)
                    return;
                criticite = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Criticite);
            }
        }

        /// <summary>
        /// The getter hands out the live list, so callers can add or remove items directly; those
        /// edits bypass the setter and raise no PropertyChanged.
        /// </summary>
        [DataMember(Order = 70)]
		public List<ArticleStatistique> StatistiqueArticles
        {
            get { return statistiqueArticles; }
            set 
            {
                // List<T> does not override Equals, so this is a reference check. Assigning a new
                // list with the same contents still raises the event, while reassigning the
                // current list does not.
                if (object.Equals(statistiqueArticles, value))
                    return;
                statistiqueArticles = value;
                // Subscribers learn only that the list reference was replaced; item-level changes
                // must be detected some other way, because a plain List raises no notifications of
                // its own.
                NotifyPropertyChanged(PropertyChangedEventArgsCache.StatistiqueArticles);
            }
        }

        #endregion <<<<< End Properties Section

    }
}
