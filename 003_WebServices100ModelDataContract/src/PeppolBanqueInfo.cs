/*
 * Serializable, change-notifying record of six strings: Intitule, IBAN, IntituleCompteBancaire,
 * CodeEdiReglement, LibelleReglement and BIC, at data-member orders 0 to 5. Each setter compares
 * the new string ordinally with its backing field, and only when they differ does it store the
 * string and raise PropertyChanged through OnPropertyChanged with the matching cached args. The
 * event accessors and OnPropertyChanged use the same lock-free subscriber scheme as
 * DetailParametreNomenclature. The one delegate field is the only shared state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Threading;


namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// This namespace is part of the XML contract; altering it makes serialized messages
    /// incompatible with peers built against the current one.
    /// </summary>
    [DataContract(Namespace="http://www.veldevo.lu/WebServices100")]
    public class PeppolBanqueInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields are hidden in the debugger so that inspection shows the properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string intitule;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string iban;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string intituleCompteBancaire;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeEdiReglement;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string libelleReglement;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string bic;

        /// <summary>
        /// Elements are serialized in the order 0 through 5. A member missing from an incoming
        /// message leaves its field null, because its setter is never called.
        /// </summary>
        [DataMember(Order=0)]
        public string Intitule
        {
            get
            {
                return this.intitule;
            }
            set
            {
                // Ordinal, case-sensitive comparison: changing "ab" to "AB" raises the event,
                // assigning the same text again does not, and null to an empty string counts as a
                // change.
                if ((string.Equals(this.intitule, value, System.StringComparison.Ordinal) != true))
                {
                    this.intitule = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Intitule);
                }
            }
        }
        
        [DataMember(Order=1)]
        public string IBAN
        {
            get
            {
                return this.iban;
            }
            set
            {
                // No format check is made here; any string, including null or one with spaces, is
                // stored as given.
                if ((string.Equals(this.iban, value, System.StringComparison.Ordinal) != true))
                {
                    this.iban = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.IBAN);
                }
            }
        }
        
        [DataMember(Order=2)]
        public string IntituleCompteBancaire
        {
            get
            {
                return this.intituleCompteBancaire;
            }
            set
            {
                if ((string.Equals(this.intituleCompteBancaire, value, System.StringComparison.Ordinal) != true))
                {
                    this.intituleCompteBancaire = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.IntituleCompteBancaire);
                }
            }
        }
        
        [DataMember(Order=3)]
        public string CodeEdiReglement
        {
            get
            {
                return this.codeEdiReglement;
            }
            set
            {
                if ((string.Equals(this.codeEdiReglement, value, System.StringComparison.Ordinal) != true))
                {
                    this.codeEdiReglement = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeEdiReglement);
                }
            }
        }
        
        [DataMember(Order=4)]
        public string LibelleReglement
        {
            get
            {
                return this.libelleReglement;
            }
            set
            {
                if ((string.Equals(this.libelleReglement, value, System.StringComparison.Ordinal) != true))
                {
                    this.libelleReglement = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.LibelleReglement);
                }
            }
        }
        
        [DataMember(Order=5)]
        public string BIC
        {
            get
            {
                return this.bic;
            }
            set
            {
                if ((string.Equals(this.bic, value, System.StringComparison.Ordinal) != true))
                {
                    this.bic = value;
                    // BIC has no link to IBAN in this class; updating one never updates or
                    // validates the other.
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.BIC);
                }
            }
        }

		
        /// <summary>
        /// The subscriber list is shared by the accessors and OnPropertyChanged and is excluded
        /// from serialization; it is null while nothing is subscribed.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1811:AvoidUncalledPrivateCode", Justification="El compilador emite el modelo de llamada al descriptor de eventos y al método de eliminación de la suscripción")]
        [NonSerialized()]
        private PropertyChangedEventHandler propertyChanged;
        
		/// <summary>
		/// Se produce cuando los valores de las propiedades cambian
		/// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Controlado personalmente. No hay calles descendientes.")]
            add
            {
                // Retry loop: the combined delegate is published only if no other thread replaced
                // the field since it was read.
                PropertyChangedEventHandler expected;
                PropertyChangedEventHandler current = this.propertyChanged;
                do
                {
                    expected = current;
                    PropertyChangedEventHandler combined = ((PropertyChangedEventHandler)(Delegate.Combine(expected, value)));
                    // The returned value is what the field held before the call; matching expected
                    // means the swap succeeded and the loop ends.
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, combined, expected);
                }
                while ((object.ReferenceEquals(current, expected) != true));
            }
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Controlado personalmente. No hay calles descendientes")]
            remove
            {
                PropertyChangedEventHandler expected;
                PropertyChangedEventHandler current = this.propertyChanged;
                do
                {
                    expected = current;
                    // Removing a handler that was never added leaves the list unchanged, and
                    // removing the last one leaves null.
                    PropertyChangedEventHandler remaining = ((PropertyChangedEventHandler)(Delegate.Remove(expected, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, remaining, expected);
                }
                while ((object.ReferenceEquals(current, expected) != true));
            }
        }
		
		/// <summary>
		/// Engancha el evento PropertyChanged
		/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validar argumentos de métodos públicos", MessageId="1")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Controlado personalmente. No hay calles descendientes.")]
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Reading into a local keeps a concurrent removal from turning the checked delegate
            // null before it is invoked.
            PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null))
            {
                // Invocation is synchronous, and any exception from a handler propagates to the
                // property setter after the value has been stored.
                handler(this, eventArgs);
            }
        }
    }
}
