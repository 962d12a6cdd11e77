/*
 * Depot is a serializable data-contract record whose 23 properties are written in fixed element
 * order 0 to 22, and which reports every effective change to them through INotifyPropertyChanged.
 * Each setter compares the incoming value with its backing field, returns early when they are
 * equal, and otherwise stores the value and calls RaisePropertyChanged with the property's own
 * name. Subscribers live in one private delegate field that the event's add and remove accessors
 * update with a lock-free compare-exchange loop. RaisePropertyChanged invokes that field if it is
 * not null.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// The Namespace value becomes the XML namespace of the serialized elements, so peers reading
    /// or writing this contract must use the same string to match its elements.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/WebServices100")]
    public class Depot : INotifyPropertyChanged
    {
        /// <summary>
        /// Never hides each backing field from debugger variable windows, so only the public
        /// properties are shown when inspecting an instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _intitule;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _code;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _adresse;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _complement;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _codePostal;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ville;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _region;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pays;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _contact;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _email;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _telephone;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _fax;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _estPrincipal;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _idEmplacementDefaut;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _idCategorieComptable;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _soucheDocumentVente;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _soucheDocumentAchat;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _soucheDocumentInterne;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createur;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _dateModification;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _dateCreation;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _utilisateurCreateur;

        /// <summary>
        /// Holds the combined subscriber list for PropertyChanged and is null while nobody is
        /// subscribed. It has no DataMember, so the data contract leaves it out, and NonSerialized
        /// also keeps it out of field-based serialization.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler _propertyChangedHandler;

        /// <summary>
        /// Order fixes each member's position in the serialized output. Adding, removing or
        /// renumbering a member changes the element sequence that other parties expect.
        /// </summary>
        [DataMember(Order = 0)]
        public int Id
        {
            get => _id;
            set
            {
                // Value-type setters compare with ==, so assigning the current value, such as 5 to
                // an Id that is already 5, raises no event.
                if (_id == value)
                {
                    return;
                }
                _id = value;

                // nameof keeps the event's property name in step with the property itself.
                // Listeners that filter by name receive exactly "Id".
                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.Id)));
            }
        }
        [DataMember(Order = 1)]
        public string Intitule
        {
            get => _intitule;
            set
            {
                // Ordinal comparison is case-sensitive, so changing "Paris" to "paris" counts as a
                // change and raises the event. Null equals null, but null and "" differ, so
                // replacing null with "" also raises it.
                if (string.Equals(_intitule, value, StringComparison.Ordinal))
                {
                    return;
                }
                _intitule = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.Intitule)));
            }
        }
        [DataMember(Order = 2)]
        public string Code
        {
            get => _code;
            set
            {
                if (string.Equals(_code, value, StringComparison.Ordinal))
                {
                    return;
                }
                _code = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.Code)));
            }
        }
        [DataMember(Order = 3)]
        public string Adresse
        {
            get => _adresse;
            set
            {
                if (string.Equals(_adresse, value, StringComparison.Ordinal))
                {
                    return;
                }
                _adresse = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.Adresse)));
            }
        }
        [DataMember(Order = 4)]
        public string Complement
        {
            get => _complement;
            set
            {
                if (string.Equals(_complement, value, StringComparison.Ordinal))
                {
                    return;
                }
                _complement = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.Complement)));
            }
        }
        [DataMember(Order = 5)]
        public string CodePostal
        {
            get => _codePostal;
            set
            {
                if (string.Equals(_codePostal, value, StringComparison.Ordinal))
                {
                    return;
                }
                _codePostal = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.CodePostal)));
            }
        }
        [DataMember(Order = 6)]
        public string Ville
        {
            get => _ville;
            set
            {
                if (string.Equals(_ville, value, StringComparison.Ordinal))
                {
                    return;
                }
                _ville = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.Ville)));
            }
        }
        [DataMember(Order = 7)]
        public string Region
        {
            get => _region;
            set
            {
                if (string.Equals(_region, value, StringComparison.Ordinal))
                {
                    return;
                }
                _region = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.Region)));
            }
        }
        [DataMember(Order = 8)]
        public string Pays
        {
            get => _pays;
            set
            {
                if (string.Equals(_pays, value, StringComparison.Ordinal))
                {
                    return;
                }
                _pays = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.Pays)));
            }
        }
        [DataMember(Order = 9)]
        public string Contact
        {
            get => _contact;
            set
            {
                if (string.Equals(_contact, value, StringComparison.Ordinal))
                {
                    return;
                }
                _contact = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.Contact)));
            }
        }
        [DataMember(Order = 10)]
        public string Email
        {
            get => _email;
            set
            {
                if (string.Equals(_email, value, StringComparison.Ordinal))
                {
                    return;
                }
                _email = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.Email)));
            }
        }
        [DataMember(Order = 11)]
        public string Telephone
        {
            get => _telephone;
            set
            {
                if (string.Equals(_telephone, value, StringComparison.Ordinal))
                {
                    return;
                }
                _telephone = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.Telephone)));
            }
        }
        [DataMember(Order = 12)]
        public string Fax
        {
            get => _fax;
            set
            {
                if (string.Equals(_fax, value, StringComparison.Ordinal))
                {
                    return;
                }
                _fax = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.Fax)));
            }
        }
        [DataMember(Order = 13)]
        public bool EstPrincipal
        {
            get => _estPrincipal;
            set
            {
                // Reassigning the same flag raises no event, so listeners see only real
                // transitions between true and false.
                if (_estPrincipal == value)
                {
                    return;
                }
                _estPrincipal = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.EstPrincipal)));
            }
        }
        [DataMember(Order = 14)]
        public int IdEmplacementDefaut
        {
            get => _idEmplacementDefaut;
            set
            {
                if (_idEmplacementDefaut == value)
                {
                    return;
                }
                _idEmplacementDefaut = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.IdEmplacementDefaut)));
            }
        }
        [DataMember(Order = 15)]
        public short IdCategorieComptable
        {
            get => _idCategorieComptable;
            set
            {
                // The three souche values and this identifier are short, so they are bounded to
                // -32768 through 32767. Callers with a wider number must convert it before
                // assigning.
                if (_idCategorieComptable == value)
                {
                    return;
                }
                _idCategorieComptable = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.IdCategorieComptable)));
            }
        }
        [DataMember(Order = 16)]
        public short SoucheDocumentVente
        {
            get => _soucheDocumentVente;
            set
            {
                if (_soucheDocumentVente == value)
                {
                    return;
                }
                _soucheDocumentVente = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.SoucheDocumentVente)));
            }
        }
        [DataMember(Order = 17)]
        public short SoucheDocumentAchat
        {
            get => _soucheDocumentAchat;
            set
            {
                if (_soucheDocumentAchat == value)
                {
                    return;
                }
                _soucheDocumentAchat = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.SoucheDocumentAchat)));
            }
        }
        [DataMember(Order = 18)]
        public short SoucheDocumentInterne
        {
            get => _soucheDocumentInterne;
            set
            {
                if (_soucheDocumentInterne == value)
                {
                    return;
                }
                _soucheDocumentInterne = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.SoucheDocumentInterne)));
            }
        }
        [DataMember(Order = 19)]
        public string Createur
        {
            get => _createur;
            set
            {
                if (string.Equals(_createur, value, StringComparison.Ordinal))
                {
                    return;
                }
                _createur = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.Createur)));
            }
        }
        [DataMember(Order = 20)]
        public DateTime DateModification
        {
            get => _dateModification;
            set
            {
                // DateTime.Equals compares only Ticks and ignores Kind. Replacing a Utc value with
                // a Local value that has the same ticks therefore raises no event and keeps the
                // old Kind in the field.
                if (DateTime.Equals(_dateModification, value))
                {
                    return;
                }
                _dateModification = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.DateModification)));
            }
        }
        [DataMember(Order = 21)]
        public DateTime DateCreation
        {
            get => _dateCreation;
            set
            {
                // Uses the same tick-only comparison as DateModification, so a change of Kind
                // alone is not seen as a change here either.
                if (DateTime.Equals(_dateCreation, value))
                {
                    return;
                }
                _dateCreation = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.DateCreation)));
            }
        }
        [DataMember(Order = 22)]
        public string UtilisateurCreateur
        {
            get => _utilisateurCreateur;
            set
            {
                if (string.Equals(_utilisateurCreateur, value, StringComparison.Ordinal))
                {
                    return;
                }
                _utilisateurCreateur = value;

                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Depot.UtilisateurCreateur)));
            }
        }


        /// <summary>
        /// The explicit accessors replace the compiler-generated ones, so the backing field can be
        /// updated without a lock while other threads subscribe or unsubscribe at the same time.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Takes a snapshot of the current delegate to start the retry loop.
                PropertyChangedEventHandler propertyChangedHandler = _propertyChangedHandler;
                PropertyChangedEventHandler propertyChangedEventHandler;
                do {
                    propertyChangedEventHandler = propertyChangedHandler;
                    // Delegate.Combine builds a new delegate from the snapshot plus value and
                    // never alters the snapshot. CompareExchange stores it only if the field still
                    // holds the snapshot, and in every case it returns what the field held.
                    propertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref _propertyChangedHandler, (PropertyChangedEventHandler) Delegate.Combine(propertyChangedEventHandler, value), propertyChangedEventHandler);
                }
                while ((object)propertyChangedHandler != (object)propertyChangedEventHandler);
            }
            remove
            {
                PropertyChangedEventHandler propertyChangedHandler = _propertyChangedHandler;
                PropertyChangedEventHandler propertyChangedEventHandler;
                do
                {
                    propertyChangedEventHandler = propertyChangedHandler;
                    // Delegate.Remove drops the last occurrence of value from the list. If value
                    // is absent, it returns the same list and the exchange rewrites the unchanged
                    // field. Removing the only handler yields null.
                    propertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref _propertyChangedHandler, (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler, value), propertyChangedEventHandler);
                }
                while ((object)propertyChangedHandler != (object)propertyChangedEventHandler);
            }
        }

        /// <summary>
        /// Protected, so derived classes can raise the event, for example for computed properties.
        /// Every setter above calls it only after its backing field has been updated, so handlers
        /// that read the property see the new value.
        /// </summary>
        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The null-conditional invocation reads the field once. An unsubscription that clears
            // the field just before the call cannot cause a null dereference, and with no
            // subscribers nothing happens.
            _propertyChangedHandler?.Invoke(this, eventArgs);
        }
    }
}
