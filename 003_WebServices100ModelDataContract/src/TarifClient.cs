/*
 * Holds one customer-specific sales price row as a data contract of sixteen properties, serialized
 * in the fixed sequence Order 0 to 15 under the contract namespace. Orders 0 to 4 carry the same
 * article and range members as the other tariff contracts. Order 5 onward holds the customer
 * reference, prices, the customer's own article reference, creation and modification stamps, and
 * currency data. Each setter drops a value equal to the stored one, otherwise stores it and calls
 * RaisePropertyChanged with the matching PropertyChangedEventArgsCache member. Subscribers
 * therefore hear only of effective changes, each after the field already holds the new value.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// Contient la mise à jour des tarifs de vente spécifique au client
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class TarifClient : System.ComponentModel.INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Hidden from debugger variable windows, so inspection shows the properties only. The
        /// fields reach the serialized form only through the DataMember properties.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string refArticle;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int idGamme1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int idGamme2;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string gamme1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string gamme2;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string numeroTiers;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal coefficient;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal prixVente;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal remise;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private TypePrix typePrix;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string refArticleClient;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime dateModification;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime dateCreation;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string utilisateurCreateur;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private short idDevise;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal prixDevise;

        #endregion // Fields

        #region Properties
        #region RefArticle

        /// <summary>
        /// Order values define the XML element sequence the serializer writes and expects on read.
        /// Here NumeroTiers takes Order 5, so this numbering diverges from the article contract
        /// after Order 4, and each contract must keep its own sequence.
        /// </summary>
        [DataMember(Order = 0)]
        public string RefArticle
        {
            get { return refArticle; }
            
            set
            {
                // Ordinal, null-safe comparison: null to null is ignored, null to "" is a change,
                // and case differences count.
                if (string.Equals(refArticle, value, System.StringComparison.Ordinal))
                    return;
                // Assignment precedes the notification, so handlers reading RefArticle get the new
                // text.
                refArticle = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.RefArticle);
            }
        }

        #endregion // RefArticle

        #region IdGamme1

        [DataMember(Order = 1)]
        public int IdGamme1
        {
            get => idGamme1;

            set
            {
                // An int field starts at 0, so setting IdGamme1 to 0 on a new instance fires no
                // event.
                if (idGamme1 == value)
                    return;
                idGamme1 = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.IdGamme1);
            }
        }

        #endregion // IdGamme1

        #region IdGamme2

        [DataMember(Order = 2)]
        public int IdGamme2
        {
            get => idGamme2;

            set
            {
                if (idGamme2 == value)
                    return;
                idGamme2 = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.IdGamme2);
            }
        }

        #endregion // IdGamme2

        #region Gamme1

        [DataMember(Order = 3)]
        public string Gamme1
        {
            get => gamme1;

            set
            {
                // Gamme1 and IdGamme1 are stored independently. Setting one neither updates nor
                // validates the other.
                if (string.Equals(gamme1, value, System.StringComparison.Ordinal))
                    return;
                gamme1 = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.Gamme1);
            }
        }

        #endregion // Gamme1

        #region Gamme2

        [DataMember(Order = 4)]
        public string Gamme2
        {
            get => gamme2;

            set
            {
                if (string.Equals(gamme2, value, System.StringComparison.Ordinal))
                    return;
                gamme2 = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.Gamme2);
            }
        }

        #endregion // Gamme2

        #region NumeroTiers

        /// <summary>
        /// Référence du client concerné
        /// </summary>
        [DataMember(Order = 5)]
        public string NumeroTiers
        {
            get => numeroTiers;
            

            set
            {
                // The customer reference is compared ordinally, so "c001" and "C001" are different
                // customers as far as change notification goes.
                if (string.Equals(numeroTiers, value, System.StringComparison.Ordinal))
                    return;
                numeroTiers = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.NumeroTiers);
            }
        }

        #endregion // NumeroTiers

        #region Coefficient

        [DataMember(Order = 6)]
        public decimal Coefficient
        {
            get => coefficient;
            
            set
            {
                // decimal.Equals ignores scale: with 2.0m stored, assigning 2.000m is dropped, the
                // field keeps 2.0m, and the serialized text stays "2.0".
                if (decimal.Equals(coefficient, value))
                    return;
                coefficient = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.Coefficient);
            }
        }

        #endregion // Coefficient

        #region PrixVente

        [DataMember(Order = 7)]
        public decimal PrixVente
        {
            get => prixVente;
            

            set
            {
                // PrixVente changes only on a different numeric value. For example, 10m to 10.00m
                // is silent, while 10m to 10.01m notifies. No other property is recalculated from
                // it.
                if (decimal.Equals(prixVente, value))
                    return;
                prixVente = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.PrixVente);
            }
        }

        #endregion // PrixVente

        #region Remise

        [DataMember(Order = 8)]
        public decimal Remise
        {
            get => remise;
            

            set
            {
                // The discount follows the same value-only comparison, so only a numerically
                // different Remise raises the event.
                if (decimal.Equals(remise, value))
                    return;
                remise = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.Remise);
            }
        }

        #endregion // Remise

        #region TypePrix

        [DataMember(Order = 9)]
        public TypePrix TypePrix
        {
            get => typePrix;
            
            set
            {
                // TypePrix is compared with ==; an equal value leaves the field and listeners
                // untouched.
                if (typePrix == value)
                    return;
                typePrix = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.TypePrix);
            }
        }

        #endregion // TypePrix

        #region RefArticleClient

        [DataMember(Order = 10)]
        public string RefArticleClient
        {
            get => refArticleClient;
            

            set
            {
                // RefArticleClient is a separate string from RefArticle, and both are compared
                // ordinally. Setting one never changes the other.
                if (string.Equals(refArticleClient, value, System.StringComparison.Ordinal))
                    return;
                refArticleClient = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.RefArticleClient);
            }
        }

        #endregion // RefArticleClient

        #region DateModification

        [DataMember(Order = 11)]
        public System.DateTime DateModification
        {
            get => dateModification;
            

            set
            {
                // DateTime.Equals compares ticks only. The same instant with a different Kind
                // counts as unchanged, and the stored Kind is kept.
                if (System.DateTime.Equals(dateModification, value))
                    return;
                dateModification = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.DateModification);
            }
        }

        #endregion // DateModification

        #region DateCreation

        [DataMember(Order = 12)]
        public System.DateTime DateCreation
        {
            get => dateCreation;
            

            set
            {
                // DateCreation starts at DateTime.MinValue and is not filled in by any setter.
                // Modifying other properties leaves both DateCreation and DateModification as they
                // are.
                if (System.DateTime.Equals(dateCreation, value))
                    return;
                dateCreation = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.DateCreation);
            }
        }

        #endregion // DateCreation

        #region UtilisateurCreateur

        [DataMember(Order = 13)]
        public string UtilisateurCreateur
        {
            get => utilisateurCreateur;
            
            set
            {
                // The creator name is compared ordinally and case-sensitively. Replacing null with
                // "" counts as a change.
                if (string.Equals(utilisateurCreateur, value, System.StringComparison.Ordinal))
                    return;
                utilisateurCreateur = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
            }
        }

        #endregion // UtilisateurCreateur

        #region IdDevise

        [DataMember(Order = 14)]
        public short IdDevise
        {
            get => idDevise;
            

            set
            {
                // IdDevise starts at 0, and setting it alone does not touch PrixDevise or
                // PrixVente.
                if (idDevise == value)
                    return;
                idDevise = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.IdDevise);
            }
        }

        #endregion // IdDevise

        #region PrixDevise

        [DataMember(Order = 15)]
        public decimal PrixDevise
        {
            get => prixDevise;
            

            set
            {
                // Value-only decimal comparison again: a difference in trailing zeros alone
                // neither updates the field nor notifies.
                if (decimal.Equals(prixDevise, value))
                    return;
                prixDevise = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.PrixDevise);
            }
        }
        #endregion // PrixDevise
        #endregion // Properties

        #region Notifications

        /// <summary>
        /// NonSerialized reaches the event's compiler-held delegate field through the field:
        /// target, so field-based serializers skip the subscriber list. The data contract ignores
        /// the event anyway, since it has no DataMember.
        /// </summary>
        [field: System.NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        ///     Appelé lorsque changements de propriété
        /// </summary>
        /// <param name="eventArgs">Paramètres supplémentaire</param>
        protected void RaisePropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // Reading PropertyChanged once through ?. makes the call a no-op when nothing is
            // subscribed, and immune to an unsubscribe racing the null check.
            PropertyChanged?.Invoke(this, eventArgs);
        }

        #endregion // Notifications
    }
}
