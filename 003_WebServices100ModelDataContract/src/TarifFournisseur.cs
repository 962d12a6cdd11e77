/*
 * Holds one supplier-specific purchase price row as a data contract with seven properties,
 * serialized in Order 0 to 6 under the contract namespace. Every setter ignores a value equal to
 * the stored one, otherwise writes the backing field and then calls RaisePropertyChanged with the
 * matching PropertyChangedEventArgsCache member. Orders 0 to 4 mirror the article and range
 * members of the sales tariff contracts, followed by PrixAchat and IdFournisseur.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// Contient la mise à jour des tarifs d'achat spécifique au fournisseur
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class TarifFournisseur : System.ComponentModel.INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// The Never state hides the backing fields in the debugger. Serialization goes through the
        /// DataMember properties, not these fields.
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
        private decimal prixAchat;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string idFournisseur;

        #endregion // Fields

        #region Properties
        #region RefArticle

        /// <summary>
        /// The serializer writes and expects elements in Order sequence, so changing these numbers
        /// breaks compatibility with existing peers.
        /// </summary>
        [DataMember(Order = 0)]
        public string RefArticle
        {
            get { return refArticle; }
            
            set
            {
                // Ordinal, null-safe comparison: null to null returns silently, while null to ""
                // and a change of letter case both raise the event.
                if (string.Equals(refArticle, value, System.StringComparison.Ordinal))
                    return;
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
                // IdGamme1 starts at 0, so assigning 0 on a fresh instance raises nothing.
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

        #region PrixAchat

        [DataMember(Order = 5)]
        public decimal PrixAchat
        {
            get => prixAchat;


            set
            {
                // decimal.Equals compares value only. With 7.5m stored, assigning 7.50m is ignored
                // and the field keeps 7.5m, so the serialized text is unchanged.
                if (decimal.Equals(prixAchat, value))
                    return;
                prixAchat = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.PrixAchat);
            }
        }

        #endregion // PrixAchat

        #region IdFournisseur

        [DataMember(Order = 6)]
        public string IdFournisseur
        {
            get => idFournisseur;
            

            set
            {
                // IdFournisseur is a string compared ordinally, so "f01" and "F01" count as
                // different suppliers.
                if (string.Equals(idFournisseur, value, System.StringComparison.Ordinal))
                    return;
                idFournisseur = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.IdFournisseur);
            }
        }
        #endregion // IdFournisseur
        #endregion // Properties

        #region Notifications

        /// <summary>
        /// The field: target marks the event's delegate field NonSerialized, keeping subscribers
        /// out of field-based serialization. The data contract omits the event since it has no
        /// DataMember.
        /// </summary>
        [field: System.NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        ///     Appelé lorsque changements de propriété
        /// </summary>
        /// <param name="eventArgs">Paramètres supplémentaire</param>
        protected void RaisePropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // The single read through ?. makes the call a no-op with no subscribers and avoids a
            // null race with a concurrent unsubscribe.
            PropertyChanged?.Invoke(this, eventArgs);
        }

        #endregion // Notifications
    }
}
