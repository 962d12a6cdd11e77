/*
 * Models one node of a catalogue tree for data-contract serialization: a node points to its parent
 * through IdCatalogueParent and holds its children in SousCatalogues, each child being another
 * Catalogue. Every property setter stores a value only when it differs from the current one, then
 * calls RaisePropertyChanged with the property's name, so listeners hear only of real changes. The
 * six data members are written in Order 0 to 5, and the event is not part of the contract.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.vendor.example/WebServices100")]
    public class Catalogue : INotifyPropertyChanged
    {
        #region Properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Nom;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _IdCatalogueParent;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Catalogue> _SousCatalogues;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _DateCreation;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _UtilisateurCreateur;

        #endregion

        #region Constructor
        /// <summary>
        /// Each new node gets an empty child list; no handler can be attached yet, so the event
        /// raised through the setter reaches nobody. DataContractSerializer does not run this
        /// constructor, so a deserialized node keeps whatever list the incoming data holds.
        /// </summary>
        public Catalogue() { this.SousCatalogues = new List<Catalogue>(); }

        #endregion

        #region Properties
        // Id > La valeur de la clé primaire
        [DataMember(Order = 0)]
        public int Id
        {
            get { return this._Id; }
            set
            {
                // The comparison comes before the store, so setting Id to 5 when it is already 5
                // raises nothing.
                if (this._Id != value)
                {
                    this._Id = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs("Id"));
                }
            }
        }

        // Nom > Désignation
        [DataMember(Order = 1)]
        public string Nom
        {
            get { return this._Nom; }
            set
            {
                // String.Equals on two strings is ordinal, case-sensitive and null-safe: "abc" to
                // "ABC" raises the event, null to null does not.
                if (!String.Equals(this._Nom, value))
                {
                    this._Nom = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs("Nom"));
                }
            }
        }

        // IdCatalogueParent > Référence au parent du catalogue 
        [DataMember(Order = 2)]
        public int IdCatalogueParent
        {
            get { return this._IdCatalogueParent; }
            set
            {
                if (this._IdCatalogueParent != value)
                {
                    this._IdCatalogueParent = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs("IdCatalogueParent"));
                }
            }
        }

        // SousCatalogues > Liste des sous-catalogues du catalogue 
        [DataMember(Order = 3)]
        public List<Catalogue> SousCatalogues
        {
            get { return this._SousCatalogues; }
            set
            {
                // Object.Equals compares list references here, so assigning a new list with the
                // same items still raises, while adding to or removing from the current list
                // raises nothing.
                if (!Object.Equals(this._SousCatalogues, value))
                {
                    this._SousCatalogues = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs("SousCatalogues"));
                }
            }
        }

        // DateCreation > Date de création du catalogue 
        [DataMember(Order = 4)]
        public DateTime DateCreation
        {
            get { return this._DateCreation; }
            set
            {
                // DateTime.Equals compares ticks only, so a value that differs just in Kind counts
                // as unchanged and raises no event.
                if (!DateTime.Equals(this._DateCreation, value))
                {
                    this._DateCreation = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs("DateCreation"));
                }
            }
        }

        // UtilisateurCreateur > Nom de l'utilisateur qui a créé le catalogue 
        [DataMember(Order = 5)]
        public string UtilisateurCreateur
        {
            get { return this._UtilisateurCreateur; }
            set
            {
                if (!String.Equals(this._UtilisateurCreateur, value))
                {
                    this._UtilisateurCreateur = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs("UtilisateurCreateur"));
                }
            }
        }

        #endregion 

        #region Events and event publishers
        /// <summary>
        /// The field: target puts NonSerialized on the event's delegate field, so runtime
        /// serialization never carries subscribers; having no DataMember, the event is also outside
        /// the data contract.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate first means that a handler removed between the null check and
            // the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
           }
        } 
        #endregion
    }
}
