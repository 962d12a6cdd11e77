using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// Same data-contract namespace as the other records, so the service matches these members by
    /// name and Order; each setter raises PropertyChanged only when the stored value actually
    /// changes.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class CombinaisonGammeArticle : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string zb;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int zc;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string zd;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int ze;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string zf;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string zg;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string zh;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal zi;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool zj;

        /// <summary>
        /// Not serialized, so after deserialization there are no subscribers and Notify does
        /// nothing until a handler is added.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler propertyChanged;

        public CombinaisonGammeArticle()
        {
        }

        [DataMember(Order = 0)]
        public string RefArticle
        {
            get => zb;
            set 
            {
                // Ordinal comparison, so a reference that differs only in letter case counts as a
                // new value and raises an event.
                if (string.Equals(zb, value, System.StringComparison.Ordinal)) return;
                zb = value;
                Notify(PropertyChangedEventArgsCache.RefArticle);
            }
        }

        [DataMember(Order = 1)]
        public int IdGamme1
        {
            get => zc;
            set 
            {
                if (zc == value) return;
                zc = value;
                Notify(PropertyChangedEventArgsCache.IdGamme1);
            }
        }

        [DataMember(Order = 2)]
        public string IntituleGamme1
        {
            get => zd;
            set 
            {
                if (string.Equals(zd, value, System.StringComparison.Ordinal)) return;
                zd = value;
                Notify(PropertyChangedEventArgsCache.IntituleGamme1);
            }
        }

        [DataMember(Order = 3)]
        public int IdGamme2
        {
            get => ze;
            set 
            {
                if (ze == value) return;
                ze = value;
                Notify(PropertyChangedEventArgsCache.IdGamme2);
            }
        }

        [DataMember(Order = 4)]
        public string IntituleGamme2
        {
            get => zf;
            set 
            {
                if (string.Equals(zf, value, System.StringComparison.Ordinal)) return;
                zf = value;
                Notify(PropertyChangedEventArgsCache.IntituleGamme2);
            }
        }

        [DataMember(Order = 5)]
        public string Reference
        {
            get => zg;
            set 
            {
                if (string.Equals(zg, value, System.StringComparison.Ordinal)) return;
                zg = value;
                Notify(PropertyChangedEventArgsCache.Reference);
            }
        }

        [DataMember(Order = 6)]
        public string CodeBarres
        {
            get => zh;
            set 
            {
                if (string.Equals(zh, value, System.StringComparison.Ordinal)) return;
                zh = value;
                Notify(PropertyChangedEventArgsCache.CodeBarres);
            }
        }

        [DataMember(Order = 7)]
        public decimal PrixAchat
        {
            get => zi;
            set 
            {
                // Decimal equality ignores trailing zeros: going from 12.50 to 12.5 is treated as
                // no change and raises no event, even though the displayed scale would differ.
                if (decimal.Equals(zi, value)) return;
                zi = value;
                Notify(PropertyChangedEventArgsCache.PrixAchat);
            }
        }

        [DataMember(Order = 8)]
        public bool EnSommeil
        {
            get => zj;
            set 
            {
                if (zj == value) return;
                zj = value;
                Notify(PropertyChangedEventArgsCache.EnSommeil);
            }
        }

        /// <summary>
        /// Adds and removes retry until the compare-exchange finds the field unchanged since it was
        /// read, so concurrent subscriptions are not lost.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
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

        protected void Notify(PropertyChangedEventArgs eventArgs)
        {
            // The handler is read once into a local so it cannot become null between the check and
            // the call.
            PropertyChangedEventHandler handler = propertyChanged;
            handler?.Invoke(this, eventArgs);
        }
    }
}
