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

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int	fabNumero;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	fabAbrege;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	fabCodeBic;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	fabIntitule;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	fabInterlocuteur;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	fabAdresse;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	fabComplementAdresse;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	fabCodePostal;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	fabVille;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	fabRegion;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	fabNomPays;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	fabTelephone;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	fabTelecopie;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	fabEmail;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	fabSiteInternet;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	fcrCreateur;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime	fcrDateModification;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime	fdtDateCreation;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	fnoUtilisateurCreateur;

        #endregion

        #region INotifyPropertyChanged Members


        /// <summary>
        /// Subscribers are not part of the serialized state.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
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
        /// Id is stored in fabNumero. An unset instance therefore carries 0.
        /// </summary>
        [DataMember(Order = 0)]
        public int Id
        {
            get { return fabNumero; }
            set
            {
                // Skips the notification when the number is unchanged.
                if (fabNumero == value) return;
                fabNumero = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Id);
            }
        }
        /// <summary>
        /// Orders 0 to 18 define the serialized sequence. Keep them unique and unchanged so
        /// existing clients still read the members correctly.
        /// </summary>
        [DataMember(Order = 1)]
        public string Abrege
        {
            get { return fabAbrege; }
            set
            {
                // Ordinal, case-sensitive comparison, so a change of letter case alone counts as a
                // change and notifies. Null and empty string are treated as distinct values.
                if (string.Equals(fabAbrege, value)) return;
                fabAbrege = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Abrege);
            }
        }
        [DataMember(Order = 2)]
        public string CodeBic
        {
            get { return fabCodeBic; }
            set
            {
                if (string.Equals(fabCodeBic, value)) return;
                fabCodeBic = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.CodeBic);
            }
        }
        [DataMember(Order = 3)]
        public string Intitule
        {
            get { return fabIntitule; }
            set
            {
                if (string.Equals(fabIntitule, value)) return;
                fabIntitule = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Intitule);
            }
        }
        [DataMember(Order = 4)]
        public string Interlocuteur
        {
            get { return fabInterlocuteur; }
            set
            {
                if (string.Equals(fabInterlocuteur, value)) return;
                fabInterlocuteur = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Interlocuteur);
            }
        }
        [DataMember(Order = 5)]
        public string Adresse
        {
            get { return fabAdresse; }
            set
            {
                if (string.Equals(fabAdresse, value)) return;
                fabAdresse = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Adresse);
            }
        }
        [DataMember(Order = 6)]
        public string ComplementAdresse
        {
            get { return fabComplementAdresse; }
            set
            {
                if (string.Equals(fabComplementAdresse, value)) return;
                fabComplementAdresse = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.ComplementAdresse);
            }
        }
        [DataMember(Order = 7)]
        public string CodePostal
        {
            get { return fabCodePostal; }
            set
            {
                if (string.Equals(fabCodePostal, value)) return;
                fabCodePostal = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.CodePostal);
            }
        }
        [DataMember(Order = 8)]
        public string Ville
        {
            get { return fabVille; }
            set
            {
                if (string.Equals(fabVille, value)) return;
                fabVille = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Ville);
            }
        }
        [DataMember(Order = 9)]
        public string Region
        {
            get { return fabRegion; }
            set
            {
                if (string.Equals(fabRegion, value)) return;
                fabRegion = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Region);
            }
        }
        [DataMember(Order = 10)]
        public string NomPays
        {
            get { return fabNomPays; }
            set
            {
                if (string.Equals(fabNomPays, value)) return;
                fabNomPays = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.NomPays);
            }
        }
        [DataMember(Order = 11)]
        public string Telephone
        {
            get { return fabTelephone; }
            set
            {
                if (string.Equals(fabTelephone, value)) return;
                fabTelephone = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Telephone);
            }
        }
        [DataMember(Order = 12)]
        public string Telecopie
        {
            get { return fabTelecopie; }
            set
            {
                if (string.Equals(fabTelecopie, value)) return;
                fabTelecopie = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Telecopie);
            }
        }
        [DataMember(Order = 13)]
        public string Email
        {
            get { return fabEmail; }
            set
            {
                if (string.Equals(fabEmail, value)) return;
                fabEmail = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Email);
            }
        }
        [DataMember(Order = 14)]
        public string SiteInternet
        {
            get { return fabSiteInternet; }
            set
            {
                if (string.Equals(fabSiteInternet, value)) return;
                fabSiteInternet = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.SiteInternet);
            }
        }
        [DataMember(Order = 15)]
        public string Createur
        {
            get { return fcrCreateur; }
            set
            {
                if (string.Equals(fcrCreateur, value)) return;
                fcrCreateur = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Createur);
            }
        }
        [DataMember(Order = 16)]
        public DateTime DateModification
        {
            get { return fcrDateModification; }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. A UTC and a local value
                // with the same ticks are equal, so switching between them raises no notification.
                if (DateTime.Equals(fcrDateModification, value)) return;
                fcrDateModification = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.DateModification);
            }
        }
        [DataMember(Order = 17)]
        public DateTime DateCreation
        {
            get { return fdtDateCreation; }
            set
            {
                // Same tick-only comparison as DateModification. An unset value is
                // DateTime.MinValue and serializes as that value rather than being omitted.
                if (DateTime.Equals(fdtDateCreation, value)) return;
                fdtDateCreation = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
            }
        }
        [DataMember(Order = 18)]
        public string UtilisateurCreateur
        {
            get { return fnoUtilisateurCreateur; }
            set
            {
                // As with the other strings, setting null over an empty string, or the reverse,
                // notifies.
                if (string.Equals(fnoUtilisateurCreateur, value)) return;
                fnoUtilisateurCreateur = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
            }
        }

        #endregion

    }
#pragma warning restore CS0168 // Variable is declared but never used
}
