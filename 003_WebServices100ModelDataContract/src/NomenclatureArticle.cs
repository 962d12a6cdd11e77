/*
 * Carries one record of seventeen values as a data contract for DataContractSerializer, where each
 * public property is backed by a private field and placed on the wire by its DataMember Order from
 * 0 to 16. Every setter compares the incoming value with the stored one and returns early when
 * they match. Otherwise it stores the value and calls RaisePropertyChanged with the event
 * arguments for that property. Subscribers live in a single delegate field that the
 * PropertyChanged accessors update with a compare-and-swap loop, so adding and removing handlers
 * takes no lock.
 */
namespace WebServices100.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// The Namespace forms part of the contract's XML qualified names, so both sides of an exchange
    /// must use the same value or the elements are not matched.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/WebServices100")]
    public class NomenclatureArticle : INotifyPropertyChanged
    {

        /// <summary>
        /// Backing fields are hidden from debugger variable windows so only the properties show
        /// there. They carry no DataMember, so serialization reads and writes through the
        /// properties, and deserialization runs each setter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string refArticleComposeField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idGamme1ComposeField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idGamme2ComposeField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string refArticleComposantField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal quantiteField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idGamme1Field;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idGamme2Field;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estQuantiteVariableField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string operationField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int indexOrdreField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estSousTraitanceField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short idDepotField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal pourcentageRepartitionField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string createurField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime dateModificationField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime dateCreationField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string utilisateurCreateurField;

        /// <summary>
        /// Without a DataMember this field is not part of the contract, so subscribers never travel
        /// with the data and a deserialized instance starts with this field null.
        /// </summary>
        [NonSerialized()]
        private PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// Leaves every field at its default: null strings, zero numbers, false flags and
        /// DateTime.MinValue dates. DataContractSerializer creates instances without calling a
        /// constructor, so logic added here would not run on deserialized objects.
        /// </summary>
        public NomenclatureArticle()
        {
        }

        /// <summary>
        /// With no Name given, the property name itself is the element name and Order fixes its
        /// position, so renaming or renumbering any of these properties changes the contract.
        /// </summary>
        [DataMember(Order = 0)]
        public string RefArticleCompose
        {
            get
            {
                return this.refArticleComposeField;
            }
            set
            {
                // Ordinal comparison counts any difference in case or characters as a change,
                // while assigning null over null returns here without raising the event.
                if (string.Equals(this.refArticleComposeField, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.refArticleComposeField = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.RefArticleCompose);
            }
        }

        [DataMember(Order = 1)]
        public int IdGamme1Compose
        {
            get
            {
                return this.idGamme1ComposeField;
            }
            set
            {
                if (this.idGamme1ComposeField == value)
                {
                    return;
                }
                this.idGamme1ComposeField = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.IdGamme1Compose);
            }
        }

        [DataMember(Order = 2)]
        public int IdGamme2Compose
        {
            get
            {
                return this.idGamme2ComposeField;
            }
            set
            {
                if (this.idGamme2ComposeField == value)
                {
                    return;
                }
                this.idGamme2ComposeField = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.IdGamme2Compose);
            }
        }

        /// <summary>
        /// The element name is taken verbatim from this property name, including its leading
        /// lowercase letter, so changing its casing changes the serialized name.
        /// </summary>
        [DataMember(Order = 3)]
        public string refArticleComposant
        {
            get
            {
                return this.refArticleComposantField;
            }
            set
            {
                if (string.Equals(this.refArticleComposantField, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.refArticleComposantField = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.refArticleComposant);
            }
        }

        [DataMember(Order = 4)]
        public decimal Quantite
        {
            get
            {
                return this.quantiteField;
            }
            set
            {
                // decimal.Equals compares numeric value, not scale: with 1.0 stored, assigning
                // 1.00 returns here, so no event fires and the stored value keeps its single
                // decimal place.
                if (decimal.Equals(this.quantiteField, value))
                {
                    return;
                }
                this.quantiteField = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.Quantite);
            }
        }

        [DataMember(Order = 5)]
        public int IdGamme1
        {
            get
            {
                return this.idGamme1Field;
            }
            set
            {
                if (this.idGamme1Field == value)
                {
                    return;
                }
                this.idGamme1Field = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.IdGamme1);
            }
        }

        [DataMember(Order = 6)]
        public int IdGamme2
        {
            get
            {
                return this.idGamme2Field;
            }
            set
            {
                if (this.idGamme2Field == value)
                {
                    return;
                }
                this.idGamme2Field = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.IdGamme2);
            }
        }

        [DataMember(Order = 7)]
        public bool EstQuantiteVariable
        {
            get
            {
                return this.estQuantiteVariableField;
            }
            set
            {
                if (this.estQuantiteVariableField == value)
                {
                    return;
                }
                this.estQuantiteVariableField = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.EstQuantiteVariable);
            }
        }

        [DataMember(Order = 8)]
        public string Operation
        {
            get
            {
                return this.operationField;
            }
            set
            {
                if (string.Equals(this.operationField, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.operationField = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.Operation);
            }
        }

        [DataMember(Order = 9)]
        public int IndexOrdre
        {
            get
            {
                return this.indexOrdreField;
            }
            set
            {
                if (this.indexOrdreField == value)
                {
                    return;
                }
                this.indexOrdreField = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.IndexOrdre);
            }
        }

        [DataMember(Order = 10)]
        public bool EstSousTraitance
        {
            get
            {
                return this.estSousTraitanceField;
            }
            set
            {
                if (this.estSousTraitanceField == value)
                {
                    return;
                }
                this.estSousTraitanceField = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.EstSousTraitance);
            }
        }

        /// <summary>
        /// A short holds only -32768 to 32767, so callers converting from int get an exception from
        /// a checked conversion or a wrapped value from an unchecked one.
        /// </summary>
        [DataMember(Order = 11)]
        public short IdDepot
        {
            get
            {
                return this.idDepotField;
            }
            set
            {
                if (this.idDepotField == value)
                {
                    return;
                }
                this.idDepotField = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.IdDepot);
            }
        }

        [DataMember(Order = 12)]
        public decimal PourcentageRepartition
        {
            get
            {
                return this.pourcentageRepartitionField;
            }
            set
            {
                if (decimal.Equals(this.pourcentageRepartitionField, value))
                {
                    return;
                }
                this.pourcentageRepartitionField = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.PourcentageRepartition);
            }
        }

        [DataMember(Order = 13)]
        public string Createur
        {
            get
            {
                return this.createurField;
            }
            set
            {
                if (string.Equals(this.createurField, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.createurField = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.Createur);
            }
        }

        [DataMember(Order = 14)]
        public System.DateTime DateModification
        {
            get
            {
                return this.dateModificationField;
            }
            set
            {
                // DateTime.Equals compares only Ticks and ignores Kind, so replacing a Local value
                // with a Utc value of the same ticks returns here and the stored Kind stays as it
                // was.
                if (System.DateTime.Equals(this.dateModificationField, value))
                {
                    return;
                }
                this.dateModificationField = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.DateModification);
            }
        }

        [DataMember(Order = 15)]
        public System.DateTime DateCreation
        {
            get
            {
                return this.dateCreationField;
            }
            set
            {
                if (System.DateTime.Equals(this.dateCreationField, value))
                {
                    return;
                }
                this.dateCreationField = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.DateCreation);
            }
        }

        [DataMember(Order = 16)]
        public string UtilisateurCreateur
        {
            get
            {
                return this.utilisateurCreateurField;
            }
            set
            {
                if (string.Equals(this.utilisateurCreateurField, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.utilisateurCreateurField = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
            }
        }

        /// <summary>
        /// Delegates are immutable, so each add or remove builds a new combined delegate and
        /// publishes it only if the field still holds the delegate it started from.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler currentHandler = this.propertyChangedField;
                PropertyChangedEventHandler originalHandler;
                do
                {
                    originalHandler = currentHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Combine(originalHandler, value);
                    // CompareExchange stores newHandler only when the field still equals
                    // originalHandler, and it returns what it found. Example: thread A reads H1,
                    // thread B installs H1+H2, and A's swap returns H1+H2, which differs from H1.
                    // A then loops and recombines onto H1+H2, so B's subscription is not lost.
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newHandler, originalHandler);
                }
                while ((object)currentHandler != (object)originalHandler);
            }
            remove
            {
                PropertyChangedEventHandler currentHandler = this.propertyChangedField;
                PropertyChangedEventHandler originalHandler;
                do
                {
                    originalHandler = currentHandler;
                    // Removing a handler that was never added returns the same delegate, so the
                    // swap succeeds with no change. If a handler was added twice, one call removes
                    // only its last occurrence. Removing the last handler yields null, which
                    // RaisePropertyChanged treats as no subscribers.
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(originalHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newHandler, originalHandler);
                }
                while ((object)currentHandler != (object)originalHandler);
            }
        }

        /// <summary>
        /// Protected so derived types can raise the event too. Setters here pass the
        /// PropertyChangedEventArgsCache member that matches the property just set.
        /// </summary>
        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Reading the field once into a local means a concurrent remove that sets the field to
            // null between the check and the call cannot cause a NullReferenceException. A handler
            // removed after this read may still be called this once.
            PropertyChangedEventHandler handlerOfPropertyChanged = this.propertyChangedField;
            if (handlerOfPropertyChanged != null)
            {
                // Handlers run synchronously on the setter's thread. If one throws, the exception
                // leaves the setter after the new value is already stored, and later handlers in
                // the list are not called.
                handlerOfPropertyChanged(this, eventArgs);
            }
        }

    }
}
