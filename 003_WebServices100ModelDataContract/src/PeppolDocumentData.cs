/*
 * Aggregates one document's data for serialization: a PeppolDocument, two PeppolTiers (Tiers and
 * TiersPayeur), a PeppolAdresseLivraison, a PeppolBanqueInfo, a PeppolFichierFileStreamInfo and a
 * List<PeppolLine>, at data-member orders 0 to 6. Every member is a reference. Each setter tests
 * it against the backing field with object.Equals, and only on a difference does it store the
 * value and raise PropertyChanged. Notifications therefore fire only when a member is replaced;
 * changes made inside a child object or the list do not surface here. Subscribers are managed by
 * the same compare-and-swap accessors as the other contracts.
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
    /// The namespace is part of the contract; every child type is serialized inside elements of
    /// this namespace, so changing it breaks existing peers.
    /// </summary>
    [DataContract(Namespace="http://www.veldevo.lu/WebServices100")]
    public class PeppolDocumentData : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PeppolDocument document;
        
        /// <summary>
        /// tiers and tiersPayeur are independent fields of the same type; they may point to the
        /// same instance or to different ones, and no setter relates them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PeppolTiers tiers;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PeppolTiers tiersPayeur;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PeppolAdresseLivraison adresseLivraison;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PeppolBanqueInfo banqueInfo;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PeppolFichierFileStreamInfo fichierFileStreamInfo;
        
        /// <summary>
        /// The list is held by reference: the setter stores the caller's instance without copying,
        /// so later Add or Remove calls on that list change Lines without any notification.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.List<PeppolLine> lines;

        [DataMember(Order=0)]
        public PeppolDocument Document
        {
            get
            {
                return this.document;
            }
            set
            {
                // object.Equals returns true for two nulls, so clearing an already-null Document
                // is silent; for non-null values it calls PeppolDocument's Equals, which is
                // reference identity unless that type overrides it.
                if ((object.Equals(this.document, value) != true))
                {
                    this.document = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Document);
                }
            }
        }
        
        [DataMember(Order=1)]
        public PeppolTiers Tiers
        {
            get
            {
                return this.tiers;
            }
            set
            {
                if ((object.Equals(this.tiers, value) != true))
                {
                    this.tiers = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Tiers);
                }
            }
        }
        
        [DataMember(Order=2)]
        public PeppolTiers TiersPayeur
        {
            get
            {
                return this.tiersPayeur;
            }
            set
            {
                if ((object.Equals(this.tiersPayeur, value) != true))
                {
                    this.tiersPayeur = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.TiersPayeur);
                }
            }
        }
        
        [DataMember(Order=3)]
        public PeppolAdresseLivraison AdresseLivraison
        {
            get
            {
                return this.adresseLivraison;
            }
            set
            {
                if ((object.Equals(this.adresseLivraison, value) != true))
                {
                    this.adresseLivraison = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.AdresseLivraison);
                }
            }
        }
        
        [DataMember(Order=4)]
        public PeppolBanqueInfo BanqueInfo
        {
            get
            {
                return this.banqueInfo;
            }
            set
            {
                if ((object.Equals(this.banqueInfo, value) != true))
                {
                    // Setting BanqueInfo raises only this object's event; nothing here subscribes
                    // to the PeppolBanqueInfo's own PropertyChanged, so edits inside it are not
                    // forwarded.
                    this.banqueInfo = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.BanqueInfo);
                }
            }
        }
        
        [DataMember(Order=5)]
        public PeppolFichierFileStreamInfo FichierFileStreamInfo
        {
            get
            {
                return this.fichierFileStreamInfo;
            }
            set
            {
                if ((object.Equals(this.fichierFileStreamInfo, value) != true))
                {
                    this.fichierFileStreamInfo = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.FichierFileStreamInfo);
                }
            }
        }
        
        [DataMember(Order=6)]
        public System.Collections.Generic.List<PeppolLine> Lines
        {
            get
            {
                return this.lines;
            }
            set
            {
                // List<T> does not override Equals, so two lists with the same lines still compare
                // unequal and assigning a fresh copy raises the event, while re-assigning the same
                // instance does not.
                if ((object.Equals(this.lines, value) != true))
                {
                    this.lines = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Lines);
                }
            }
        }

		
        /// <summary>
        /// Single shared subscriber delegate, null when empty, excluded from serialization and
        /// changed only through the accessors below.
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
                // Read, combine and publish with compare-and-swap, repeating until no other thread
                // has replaced the field in between.
                PropertyChangedEventHandler expected;
                PropertyChangedEventHandler current = this.propertyChanged;
                do
                {
                    expected = current;
                    // Combine returns a new delegate; subscribing the same handler twice makes it
                    // run twice per change.
                    PropertyChangedEventHandler combined = ((PropertyChangedEventHandler)(Delegate.Combine(expected, value)));
                    // Succeeds only if the field still equals expected; otherwise the returned
                    // current value seeds the next attempt.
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
                    // Remove takes out the last matching entry; an unknown handler leaves the list
                    // as it was.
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
            // The local copy protects against a concurrent unsubscribe nulling the field between
            // the null test and the call.
            PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null))
            {
                // Handlers run on the caller's thread before the setter returns, with this
                // instance as the sender.
                handler(this, eventArgs);
            }
        }
    }
}
