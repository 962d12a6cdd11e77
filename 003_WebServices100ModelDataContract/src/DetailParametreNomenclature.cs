/*
 * Serializable, change-notifying record of one detail line: strings, ints, decimals, a nullable
 * decimal, three RemiseTypeLigne values, two DateTime values and a ListInfoLibre, each exposed as
 * an ordered WCF data member. Every setter follows the same pattern: it compares the incoming
 * value with the backing field, and only when they differ does it store the value and call
 * OnPropertyChanged with the matching PropertyChangedEventArgsCache member. Subscribers live in a
 * single delegate field. The custom event accessors replace that field atomically with a
 * compare-and-swap loop, so adds and removes made on different threads do not overwrite each
 * other. OnPropertyChanged reads that field once and invokes it synchronously on the setter's
 * thread.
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
    /// The Namespace here becomes the XML namespace of the serialized elements, so changing it
    /// changes the wire contract that existing clients and services must match.
    /// </summary>
    [DataContract(Namespace="http://www.veldevo.lu/WebServices100")]
    public class DetailParametreNomenclature : INotifyPropertyChanged
    {
        /// <summary>
        /// The backing fields are hidden from the debugger's variable windows, so only the public
        /// properties show when an instance is inspected; serialization goes through the DataMember
        /// properties, not these fields.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string refArticle;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idGamme1;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idGamme2;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string designation;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal quantite;
        
        /// <summary>
        /// Nullable so that no value (null) can be told apart from 0; the other amount fields are
        /// plain decimals that default to 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<decimal> prixUnitaire;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal prixRevientUnitaire;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RemiseTypeLigne remiseType1;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RemiseTypeLigne remiseType2;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RemiseTypeLigne remiseType3;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal remiseValeur1;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal remiseValeur2;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal remiseValeur3;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeTaxe1;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeTaxe2;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeTaxe3;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string numLotSerie;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string complementLotSerie;
        
        /// <summary>
        /// Both DateTime fields start as default(DateTime), that is DateTime.MinValue, until a
        /// setter or deserialization assigns them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime datePeremption;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime dateFabrication;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal poidsNet;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal poidsBrut;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ListInfoLibre infosLibres;

        /// <summary>
        /// Order fixes each member's position in the serialized element sequence, starting with
        /// RefArticle at 0 and rising by one per property; renumbering or reordering changes the
        /// XML layout peers expect.
        /// </summary>
        [DataMember(Order=0)]
        public string RefArticle
        {
            get
            {
                return this.refArticle;
            }
            set
            {
                // Ordinal comparison is case-sensitive: changing "abc" to "ABC" raises the event,
                // null to null does not, and null to an empty string does, since
                // string.Equals(null, "") is false.
                if ((string.Equals(this.refArticle, value, System.StringComparison.Ordinal) != true))
                {
                    this.refArticle = value;
                    // The event fires only after the field has been assigned, so a handler that
                    // reads RefArticle sees the new value; if a handler throws, the exception
                    // leaves the setter but the new value stays stored.
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.RefArticle);
                }
            }
        }
        
        [DataMember(Order=1)]
        public int IdGamme1
        {
            get
            {
                return this.idGamme1;
            }
            set
            {
                // Writing the current value again is skipped, so a PropertyChanged handler that
                // writes back the same IdGamme1 does not trigger itself again.
                if ((this.idGamme1 != value))
                {
                    this.idGamme1 = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.IdGamme1);
                }
            }
        }
        
        [DataMember(Order=2)]
        public int IdGamme2
        {
            get
            {
                return this.idGamme2;
            }
            set
            {
                if ((this.idGamme2 != value))
                {
                    this.idGamme2 = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.IdGamme2);
                }
            }
        }
        
        [DataMember(Order=3)]
        public string Designation
        {
            get
            {
                return this.designation;
            }
            set
            {
                if ((string.Equals(this.designation, value, System.StringComparison.Ordinal) != true))
                {
                    this.designation = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Designation);
                }
            }
        }
        
        [DataMember(Order=4)]
        public decimal Quantite
        {
            get
            {
                return this.quantite;
            }
            set
            {
                // decimal equality ignores scale: with quantite at 1.0m, assigning 1.00m compares
                // equal, so neither the field nor the event changes and the getter keeps returning
                // 1.0m with its original scale.
                if ((this.quantite != value))
                {
                    this.quantite = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Quantite);
                }
            }
        }
        
        [DataMember(Order=5)]
        public Nullable<decimal> PrixUnitaire
        {
            get
            {
                return this.prixUnitaire;
            }
            set
            {
                // Lifted comparison on Nullable<decimal>: null != 0m is true, so moving between
                // null and 0 raises the event, null to null is skipped, and the decimal scale rule
                // applies when both sides have values.
                if ((this.prixUnitaire != value))
                {
                    this.prixUnitaire = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.PrixUnitaire);
                }
            }
        }
        
        [DataMember(Order=6)]
        public decimal PrixRevientUnitaire
        {
            get
            {
                return this.prixRevientUnitaire;
            }
            set
            {
                if ((this.prixRevientUnitaire != value))
                {
                    this.prixRevientUnitaire = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.PrixRevientUnitaire);
                }
            }
        }
        
        [DataMember(Order=7)]
        public RemiseTypeLigne RemiseType1
        {
            get
            {
                return this.remiseType1;
            }
            set
            {
                // RemiseType1, 2 and 3 each compare with the type's != operator; they are separate
                // members from RemiseValeur1, 2 and 3, and no setter here checks or adjusts one
                // when the other changes.
                if ((this.remiseType1 != value))
                {
                    this.remiseType1 = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.RemiseType1);
                }
            }
        }
        
        [DataMember(Order=8)]
        public RemiseTypeLigne RemiseType2
        {
            get
            {
                return this.remiseType2;
            }
            set
            {
                if ((this.remiseType2 != value))
                {
                    this.remiseType2 = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.RemiseType2);
                }
            }
        }
        
        [DataMember(Order=9)]
        public RemiseTypeLigne RemiseType3
        {
            get
            {
                return this.remiseType3;
            }
            set
            {
                if ((this.remiseType3 != value))
                {
                    this.remiseType3 = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.RemiseType3);
                }
            }
        }
        
        [DataMember(Order=10)]
        public decimal RemiseValeur1
        {
            get
            {
                return this.remiseValeur1;
            }
            set
            {
                if ((this.remiseValeur1 != value))
                {
                    this.remiseValeur1 = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.RemiseValeur1);
                }
            }
        }
        
        [DataMember(Order=11)]
        public decimal RemiseValeur2
        {
            get
            {
                return this.remiseValeur2;
            }
            set
            {
                if ((this.remiseValeur2 != value))
                {
                    this.remiseValeur2 = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.RemiseValeur2);
                }
            }
        }
        
        [DataMember(Order=12)]
        public decimal RemiseValeur3
        {
            get
            {
                return this.remiseValeur3;
            }
            set
            {
                if ((this.remiseValeur3 != value))
                {
                    this.remiseValeur3 = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.RemiseValeur3);
                }
            }
        }
        
        [DataMember(Order=13)]
        public string CodeTaxe1
        {
            get
            {
                return this.codeTaxe1;
            }
            set
            {
                // CodeTaxe1, 2 and 3 use the same ordinal rule as RefArticle, so a difference in
                // case or trailing spaces counts as a change.
                if ((string.Equals(this.codeTaxe1, value, System.StringComparison.Ordinal) != true))
                {
                    this.codeTaxe1 = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeTaxe1);
                }
            }
        }
        
        [DataMember(Order=14)]
        public string CodeTaxe2
        {
            get
            {
                return this.codeTaxe2;
            }
            set
            {
                if ((string.Equals(this.codeTaxe2, value, System.StringComparison.Ordinal) != true))
                {
                    this.codeTaxe2 = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeTaxe2);
                }
            }
        }
        
        [DataMember(Order=15)]
        public string CodeTaxe3
        {
            get
            {
                return this.codeTaxe3;
            }
            set
            {
                if ((string.Equals(this.codeTaxe3, value, System.StringComparison.Ordinal) != true))
                {
                    this.codeTaxe3 = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeTaxe3);
                }
            }
        }
        
        [DataMember(Order=16)]
        public string NumLotSerie
        {
            get
            {
                return this.numLotSerie;
            }
            set
            {
                // NumLotSerie and ComplementLotSerie are stored and notified independently;
                // setting one never touches the other.
                if ((string.Equals(this.numLotSerie, value, System.StringComparison.Ordinal) != true))
                {
                    this.numLotSerie = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.NumLotSerie);
                }
            }
        }
        
        [DataMember(Order=17)]
        public string ComplementLotSerie
        {
            get
            {
                return this.complementLotSerie;
            }
            set
            {
                if ((string.Equals(this.complementLotSerie, value, System.StringComparison.Ordinal) != true))
                {
                    this.complementLotSerie = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.ComplementLotSerie);
                }
            }
        }
        
        [DataMember(Order=18)]
        public System.DateTime DatePeremption
        {
            get
            {
                return this.datePeremption;
            }
            set
            {
                // DateTime's != compares only Ticks and ignores Kind, so replacing a Local value
                // with a Utc value of the same ticks is skipped and the old Kind stays stored.
                if ((this.datePeremption != value))
                {
                    this.datePeremption = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.DatePeremption);
                }
            }
        }
        
        [DataMember(Order=19)]
        public System.DateTime DateFabrication
        {
            get
            {
                return this.dateFabrication;
            }
            set
            {
                // Same Ticks-only comparison as DatePeremption; no check relates DateFabrication
                // to DatePeremption.
                if ((this.dateFabrication != value))
                {
                    this.dateFabrication = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.DateFabrication);
                }
            }
        }
        
        [DataMember(Order=20)]
        public decimal PoidsNet
        {
            get
            {
                return this.poidsNet;
            }
            set
            {
                // PoidsNet and PoidsBrut are set independently with no enforced relation between
                // them, and the decimal scale rule described for Quantite applies.
                if ((this.poidsNet != value))
                {
                    this.poidsNet = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.PoidsNet);
                }
            }
        }
        
        [DataMember(Order=21)]
        public decimal PoidsBrut
        {
            get
            {
                return this.poidsBrut;
            }
            set
            {
                if ((this.poidsBrut != value))
                {
                    this.poidsBrut = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.PoidsBrut);
                }
            }
        }

        /// <summary>
        /// Shares Order 21 with PoidsBrut; DataContractSerializer writes members of equal Order in
        /// alphabetical name order, so InfosLibres is emitted before PoidsBrut.
        /// </summary>
        [DataMember(Order=21)]
        public ListInfoLibre InfosLibres {
            get {
                return this.infosLibres;
            }
            set {
                // object.Equals treats two nulls as equal and otherwise calls the instance's
                // Equals. Unless ListInfoLibre overrides Equals, this is a reference check:
                // editing the current list in place raises nothing, and only assigning a different
                // instance does.
                if ((object.Equals(this.infosLibres, value) != true)) {
                    this.infosLibres = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.InfosLibres);
                }
            }
        }

		
        /// <summary>
        /// Holds the combined delegate of all subscribers, or null when there are none.
        /// NonSerialized keeps it out of formatter-based serialization, and it has no DataMember,
        /// so subscribers are never part of the contract payload.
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
                // Lock-free add: read the current delegate, build a combined one, and publish it
                // only if the field still holds what was read; otherwise retry from the value
                // another thread installed.
                PropertyChangedEventHandler expected;
                PropertyChangedEventHandler current = this.propertyChanged;
                do
                {
                    expected = current;
                    // Delegate.Combine builds a new delegate and leaves expected untouched;
                    // combining onto null yields value itself, and adding the same handler twice
                    // puts it in the invocation list twice.
                    PropertyChangedEventHandler combined = ((PropertyChangedEventHandler)(Delegate.Combine(expected, value)));
                    // CompareExchange writes combined only when the field still equals expected
                    // and always returns the value it found; if that differs from expected,
                    // another add or remove got there first and the loop recomputes.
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
                    // Delegate.Remove drops the last occurrence of value; if value is not
                    // subscribed it returns expected unchanged, and removing the only handler
                    // leaves null.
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
            // Copying the field to a local means a concurrent remove that sets the field to null
            // between the check and the call cannot cause a NullReferenceException; a handler
            // removed after this read may still be called once.
            PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null))
            {
                // Handlers run synchronously on the setter's thread in subscription order, with
                // this instance as the sender.
                handler(this, eventArgs);
            }
        }
    }
}
