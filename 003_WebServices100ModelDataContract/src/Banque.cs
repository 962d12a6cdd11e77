/*
 * Holds one bank record as a data contract: nineteen properties (an int Id, sixteen strings and
 * two DateTime stamps) each wrap a private field and are serialized in their DataMember Order, 0
 * through 18. Every setter follows one pattern: compare the new value with the stored one and
 * return if they are equal, otherwise store it and raise PropertyChanged through
 * NotifyPropertyChanged with an args object taken from PropertyChangedEventArgsCache. Listeners
 * therefore get one notification for each assignment that actually changes a value, and none when
 * a value is reassigned unchanged.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
#pragma warning disable CS0168 // Variable is declared but never used
    [DataContract(Namespace = "http://www.provider.example/WebServices100")]
    public partial class Banque: INotifyPropertyChanged
    {
        #region  Members Var

	/// <summary>
	/// DebuggerBrowsable Never hides each backing field from debugger variable windows, so only the
	/// public properties show there; it has no effect on serialization, which goes through the
	/// properties marked DataMember.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int	_id;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	_abrege;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	_codeBic;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	_intitule;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	_interlocuteur;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	_adresse;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	_complementAdresse;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	_codePostal;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	_ville;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	_region;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	_nomPays;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	_telephone;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	_telecopie;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	_email;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	_siteInternet;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	_createur;
	/// <summary>
	/// Unset DateTime fields hold DateTime.MinValue, and that value is what gets serialized when no
	/// date has been assigned.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime	_dateModification;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime	_dateCreation;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	_utilisateurCreateur;

        #endregion

        #region INotifyPropertyChanged Members


        /// <summary>
        /// The attribute targets the compiler-generated delegate field behind the event, so
        /// field-based serializers skip the subscribers; data contract serialization leaves the
        /// event out anyway because it carries no DataMember.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with this instance as sender. Every setter calls it only after
        /// storing the new value, so a handler that reads the property back sees the updated state.
        /// </summary>
        protected void NotifyPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate to a local first means that a handler removed on another thread
            // between the null check and the call cannot leave a null to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            // With no subscribers nothing is raised, which includes an object that the
            // deserializer is still filling through these setters.
            if (handler != null)
                handler(this, eventArgs);
        }

        #endregion
        #region  methods
        #endregion

        /// <summary>
        /// initializes a new instance of the Banque class.
        /// </summary>
        public Banque() { }

        #region  Members Properties

        /// <summary>
        /// An unset instance carries 0 as its Id.
        /// </summary>
        [DataMember(Order = 0)]
        public int Id
        {
            get { return _id; }
            set
            {
                // Reassigning the same number, for example setting Id to 5 when it is already 5,
                // returns here and raises no event.
                if (_id == value) return;
                _id = value;
                // The Id entry of PropertyChangedEventArgsCache names the property that changed;
                // each setter passes its own matching entry, so a copied setter needs its entry
                // switched as well.
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Id);
            }
        }
        /// <summary>
        /// Order fixes each member's position in the serialized contract, so renumbering a member
        /// or inserting one between existing orders changes the element sequence that the
        /// serializer writes and expects to read.
        /// </summary>
        [DataMember(Order = 1)]
        public string Abrege
        {
            get { return _abrege; }
            set
            {
                // string.Equals here is ordinal, case-sensitive and accepts nulls. Setting null
                // over null is a no-op, but replacing null with an empty string, or changing only
                // the letter case, counts as a change and raises the event.
                if (string.Equals(_abrege, value)) return;
                _abrege = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Abrege);
            }
        }
        [DataMember(Order = 2)]
        public string CodeBic
        {
            get { return _codeBic; }
            set
            {
                if (string.Equals(_codeBic, value)) return;
                _codeBic = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.CodeBic);
            }
        }
        [DataMember(Order = 3)]
        public string Intitule
        {
            get { return _intitule; }
            set
            {
                if (string.Equals(_intitule, value)) return;
                _intitule = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Intitule);
            }
        }
        [DataMember(Order = 4)]
        public string Interlocuteur
        {
            get { return _interlocuteur; }
            set
            {
                if (string.Equals(_interlocuteur, value)) return;
                _interlocuteur = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Interlocuteur);
            }
        }
        [DataMember(Order = 5)]
        public string Adresse
        {
            get { return _adresse; }
            set
            {
                if (string.Equals(_adresse, value)) return;
                _adresse = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Adresse);
            }
        }
        [DataMember(Order = 6)]
        public string ComplementAdresse
        {
            get { return _complementAdresse; }
            set
            {
                if (string.Equals(_complementAdresse, value)) return;
                _complementAdresse = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.ComplementAdresse);
            }
        }
        [DataMember(Order = 7)]
        public string CodePostal
        {
            get { return _codePostal; }
            set
            {
                if (string.Equals(_codePostal, value)) return;
                _codePostal = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.CodePostal);
            }
        }
        [DataMember(Order = 8)]
        public string Ville
        {
            get { return _ville; }
            set
            {
                if (string.Equals(_ville, value)) return;
                _ville = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Ville);
            }
        }
        [DataMember(Order = 9)]
        public string Region
        {
            get { return _region; }
            set
            {
                if (string.Equals(_region, value)) return;
                _region = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Region);
            }
        }
        [DataMember(Order = 10)]
        public string NomPays
        {
            get { return _nomPays; }
            set
            {
                if (string.Equals(_nomPays, value)) return;
                _nomPays = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.NomPays);
            }
        }
        [DataMember(Order = 11)]
        public string Telephone
        {
            get { return _telephone; }
            set
            {
                if (string.Equals(_telephone, value)) return;
                _telephone = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Telephone);
            }
        }
        [DataMember(Order = 12)]
        public string Telecopie
        {
            get { return _telecopie; }
            set
            {
                if (string.Equals(_telecopie, value)) return;
                _telecopie = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Telecopie);
            }
        }
        [DataMember(Order = 13)]
        public string Email
        {
            get { return _email; }
            set
            {
                if (string.Equals(_email, value)) return;
                _email = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Email);
            }
        }
        [DataMember(Order = 14)]
        public string SiteInternet
        {
            get { return _siteInternet; }
            set
            {
                if (string.Equals(_siteInternet, value)) return;
                _siteInternet = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.SiteInternet);
            }
        }
        [DataMember(Order = 15)]
        public string Createur
        {
            get { return _createur; }
            set
            {
                if (string.Equals(_createur, value)) return;
                _createur = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Createur);
            }
        }
        [DataMember(Order = 16)]
        public DateTime DateModification
        {
            get { return _dateModification; }
            set
            {
                // DateTime.Equals compares ticks only. A value with the same ticks but a different
                // Kind, such as Local in place of Utc, is treated as unchanged, so the new Kind is
                // not stored.
                if (DateTime.Equals(_dateModification, value)) return;
                _dateModification = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.DateModification);
            }
        }
        [DataMember(Order = 17)]
        public DateTime DateCreation
        {
            get { return _dateCreation; }
            set
            {
                if (DateTime.Equals(_dateCreation, value)) return;
                _dateCreation = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
            }
        }
        /// <summary>
        /// This member has the highest Order in the contract, so it is written last.
        /// </summary>
        [DataMember(Order = 18)]
        public string UtilisateurCreateur
        {
            get { return _utilisateurCreateur; }
            set
            {
                if (string.Equals(_utilisateurCreateur, value)) return;
                _utilisateurCreateur = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
            }
        }

        #endregion

    }
#pragma warning restore CS0168 // Variable is declared but never used
}
