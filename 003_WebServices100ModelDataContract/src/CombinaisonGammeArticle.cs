/*
 * Carries one record as a WCF data contract, with properties serialized in ascending DataMember
 * Order from 0 to 8 and PropertyChanged raised on each real change. It uses the same pattern as
 * Collaborateur. Each setter skips equal values, and otherwise stores the value and calls Notify
 * with its own PropertyChangedEventArgsCache member. The event accessors keep the subscriber
 * delegate current with a compare-and-swap loop, and Notify reads it once before invoking.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// Shares its contract namespace with Collaborateur, so both types appear under the same XML
    /// namespace in serialized messages.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class CombinaisonGammeArticle : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string refArticle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idGamme1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string intituleGamme1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idGamme2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string intituleGamme2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string reference;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeBarres;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal prixAchat;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool enSommeil;

        /// <summary>
        /// Subscriber delegate, or null when there are none. It is not a data member, so
        /// deserialized instances start without subscribers.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler propertyChanged;

        public CombinaisonGammeArticle()
        {
        }

        [DataMember(Order = 0)]
        public string RefArticle
        {
            get => refArticle;
            set 
            {
                // The comparison is ordinal and accepts null. Null to null does nothing, null to
                // an empty string notifies, and a change in letter case notifies.
                if (string.Equals(refArticle, value, System.StringComparison.Ordinal)) return;
                refArticle = value;
                Notify(PropertyChangedEventArgsCache.RefArticle);
            }
        }

        [DataMember(Order = 1)]
        public int IdGamme1
        {
            get => idGamme1;
            set 
            {
                // IdGamme1 and IdGamme2 start at 0 and are not checked against each other or
                // against the intitule strings; each notifies on its own.
                if (idGamme1 == value) return;
                idGamme1 = value;
                Notify(PropertyChangedEventArgsCache.IdGamme1);
            }
        }

        [DataMember(Order = 2)]
        public string IntituleGamme1
        {
            get => intituleGamme1;
            set 
            {
                if (string.Equals(intituleGamme1, value, System.StringComparison.Ordinal)) return;
                intituleGamme1 = value;
                Notify(PropertyChangedEventArgsCache.IntituleGamme1);
            }
        }

        [DataMember(Order = 3)]
        public int IdGamme2
        {
            get => idGamme2;
            set 
            {
                if (idGamme2 == value) return;
                idGamme2 = value;
                Notify(PropertyChangedEventArgsCache.IdGamme2);
            }
        }

        [DataMember(Order = 4)]
        public string IntituleGamme2
        {
            get => intituleGamme2;
            set 
            {
                if (string.Equals(intituleGamme2, value, System.StringComparison.Ordinal)) return;
                intituleGamme2 = value;
                Notify(PropertyChangedEventArgsCache.IntituleGamme2);
            }
        }

        [DataMember(Order = 5)]
        public string Reference
        {
            get => reference;
            set 
            {
                if (string.Equals(reference, value, System.StringComparison.Ordinal)) return;
                reference = value;
                Notify(PropertyChangedEventArgsCache.Reference);
            }
        }

        [DataMember(Order = 6)]
        public string CodeBarres
        {
            get => codeBarres;
            set 
            {
                if (string.Equals(codeBarres, value, System.StringComparison.Ordinal)) return;
                codeBarres = value;
                Notify(PropertyChangedEventArgsCache.CodeBarres);
            }
        }

        [DataMember(Order = 7)]
        public decimal PrixAchat
        {
            get => prixAchat;
            set 
            {
                // decimal.Equals compares numeric value, not scale. Changing 12.5m to 12.50m
                // returns here and keeps the stored 12.5m, and no notification is raised.
                if (decimal.Equals(prixAchat, value)) return;
                prixAchat = value;
                Notify(PropertyChangedEventArgsCache.PrixAchat);
            }
        }

        [DataMember(Order = 8)]
        public bool EnSommeil
        {
            get => enSommeil;
            set 
            {
                if (enSommeil == value) return;
                enSommeil = value;
                Notify(PropertyChangedEventArgsCache.EnSommeil);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Uses the same retry loop as Collaborateur: combine onto a snapshot, swap only if the
            // field still holds that snapshot, otherwise retry from the value CompareExchange
            // returned.
            add
            {
                var currentHandler = propertyChanged;
                PropertyChangedEventHandler originalHandler;
                do
                {
                    originalHandler = currentHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Combine(originalHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newHandler, originalHandler);
                }
                while(!ReferenceEquals(currentHandler, originalHandler));
            }

            // Delegate.Remove drops the last matching entry. An absent handler leaves the list as
            // it is, and removing the final one leaves the field null.
            remove
            {
                var currentHandler = propertyChanged;
                PropertyChangedEventHandler originalHandler;
                do
                {
                    originalHandler = currentHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(originalHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newHandler, originalHandler);
                }
                while(!ReferenceEquals(currentHandler, originalHandler));
            }
        }

        /// <summary>
        /// The local copy keeps a concurrent unsubscribe from clearing the field between the null
        /// check and the call. Handlers run synchronously, and any exception they throw leaves the
        /// setter after the new value is already stored.
        /// </summary>
        protected void Notify(PropertyChangedEventArgs eventArgs)
        {
            PropertyChangedEventHandler handler = propertyChanged;
            handler?.Invoke(this, eventArgs);
        }
    }
}
