/*
 * Holds one article-specific sales price row as a data contract with fourteen properties,
 * serialized in the fixed sequence Order 0 to 13 under the contract namespace, and reports each
 * effective change to listeners. Every property keeps its value in a private backing field. Its
 * setter compares the incoming value with the stored one and returns silently on a match.
 * Otherwise it stores the value, then hands the matching PropertyChangedEventArgsCache member to
 * RaisePropertyChanged, which invokes PropertyChanged. Because DataMember sits on the properties
 * rather than the fields, the serializer reads and writes through these same accessors.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// Contient la mise à jour des tarifs de vente spécifique à l'article
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class TarifArticle : System.ComponentModel.INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// The Never state hides each backing field from the debugger's variable windows, so only
        /// the public properties show. The fields carry no DataMember, so they reach the wire only
        /// through their properties.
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
        private short idCategorieTarifaire;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string intituleCategorieTarifaire;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal coefficient;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal prixVente;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal remise;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private TypePrix typePrix;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime dateModification;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private short idDevise;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal prixDevise;

        #endregion // Fields

        #region Properties
        #region RefArticle

        /// <summary>
        /// Order fixes each element's position in the serialized XML. DataContractSerializer
        /// expects members in this sequence when reading, so an element met out of sequence is not
        /// assigned. Renumbering or reordering therefore breaks exchange with peers built against
        /// the current numbering.
        /// </summary>
        [DataMember(Order = 0)]
        public string RefArticle
        {
            get { return refArticle; }
            
            set
            {
                // The static ordinal comparison accepts null on either side and is case-sensitive.
                // Null replacing null returns with no event, "" replacing null counts as a change,
                // and "abc" replacing "ABC" raises the event.
                if (string.Equals(refArticle, value, System.StringComparison.Ordinal))
                    return;
                // The field is written before the event is raised, so a handler that reads
                // RefArticle already sees the new value.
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
                // A fresh instance holds 0 here, so assigning 0 first raises nothing. The first
                // event comes from the first non-zero value.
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
                // Same ordinal rule as RefArticle: a change of letter case alone counts as a
                // change and raises Gamme1.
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

        #region IdCategorieTarifaire

        [DataMember(Order = 5)]
        public short IdCategorieTarifaire
        {
            get => idCategorieTarifaire;
            

            set
            {
                // IdCategorieTarifaire starts at 0 like every numeric field, and assigning 0 to a
                // fresh object is ignored.
                if (idCategorieTarifaire == value)
                    return;
                idCategorieTarifaire = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.IdCategorieTarifaire);
            }
        }

        #endregion // IdCategorieTarifaire

        #region IntituleCategorieTarifaire

        [DataMember(Order = 6)]
        public string IntituleCategorieTarifaire
        {
            get => intituleCategorieTarifaire;
            

            set
            {
                // Replacing a null label with an empty string raises the event, because ordinal
                // comparison treats null and "" as different.
                if (string.Equals(intituleCategorieTarifaire, value, System.StringComparison.Ordinal))
                    return;
                intituleCategorieTarifaire = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.IntituleCategorieTarifaire);
            }
        }

        #endregion // IntituleCategorieTarifaire

        #region Coefficient

        [DataMember(Order = 7)]
        public decimal Coefficient
        {
            get => coefficient;
            

            set
            {
                // decimal.Equals compares numeric value, not scale. With 1.0m stored, assigning
                // 1.00m returns early. The field keeps 1.0m, so the serialized text stays "1.0"
                // and no event fires.
                if (decimal.Equals(coefficient, value))
                    return;
                coefficient = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.Coefficient);
            }
        }

        #endregion // Coefficient

        #region PrixVente

        [DataMember(Order = 8)]
        public decimal PrixVente
        {
            get => prixVente;
            

            set
            {
                // PrixVente follows the same numeric rule: with 12.5m stored, assigning 12.50m is
                // ignored. It is stored independently of Coefficient and Remise, and no setter
                // here derives one from another.
                if (decimal.Equals(prixVente, value))
                    return;
                prixVente = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.PrixVente);
            }
        }

        #endregion // PrixVente

        #region Remise

        [DataMember(Order = 9)]
        public decimal Remise
        {
            get => remise;
            

            set
            {
                // Only a numerically different discount raises Remise. For example, 0m replaced by
                // 0.00m stays silent, while 0m replaced by 5m notifies.
                if (decimal.Equals(remise, value))
                    return;
                remise = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.Remise);
            }
        }

        #endregion // Remise

        #region TypePrix

        [DataMember(Order = 10)]
        public TypePrix TypePrix
        {
            get => typePrix;
            
            set
            {
                // The TypePrix value is compared with ==, and an equal value leaves both the field
                // and listeners untouched.
                if (typePrix == value)
                    return;
                typePrix = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.TypePrix);
            }
        }

        #endregion // TypePrix

        #region DateModification

        [DataMember(Order = 11)]
        public System.DateTime DateModification
        {
            get => dateModification;
            

            set
            {
                // DateTime.Equals compares ticks and ignores Kind. Assigning the same ticks with a
                // different Kind returns early and keeps the old Kind. The field starts at
                // DateTime.MinValue, so assigning MinValue to a fresh object raises nothing.
                if (System.DateTime.Equals(dateModification, value))
                    return;
                dateModification = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.DateModification);
            }
        }

        #endregion // DateModification

        #region IdDevise

        [DataMember(Order = 12)]
        public short IdDevise
        {
            get => idDevise;
            

            set
            {
                // IdDevise and PrixDevise are set separately. Changing the currency identifier
                // does not touch PrixDevise or PrixVente.
                if (idDevise == value)
                    return;
                idDevise = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.IdDevise);
            }
        }

        #endregion // IdDevise

        #region PrixDevise

        [DataMember(Order = 13)]
        public decimal PrixDevise
        {
            get => prixDevise;
            

            set
            {
                // PrixDevise uses the same value-only decimal comparison as the other prices, so a
                // change of trailing zeros alone is dropped.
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
        /// The field: target applies NonSerialized to the event's hidden delegate field, keeping
        /// subscribers out of field-based serialization. The data contract already omits the event,
        /// since it carries no DataMember.
        /// </summary>
        [field: System.NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        ///     Appelé lorsque changements de propriété
        /// </summary>
        /// <param name="eventArgs">Paramètres supplémentaire</param>
        protected void RaisePropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // The null-conditional call reads the delegate once. With no subscribers nothing
            // happens, and a handler removed between the check and the call cannot cause a
            // NullReferenceException.
            PropertyChanged?.Invoke(this, eventArgs);
        }

        #endregion // Notifications
    }
}
