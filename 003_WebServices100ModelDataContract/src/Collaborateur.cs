/*
 * Carries one record as a WCF data contract and raises INotifyPropertyChanged when a property
 * changes. Each public property wraps one private field. Its setter compares the new value with
 * the stored one and returns early when they are equal. Otherwise it stores the value and calls
 * Notify with the matching member of PropertyChangedEventArgsCache. Subscribers live in a single
 * delegate field that the event accessors update with a lock-free compare-and-swap loop, and
 * Notify reads that field once before invoking it, so subscribing, unsubscribing and raising can
 * overlap across threads.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// The namespace is part of the serialized contract: client and service must use the same
    /// value, and peers built against a different value will not recognise the data.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class Collaborateur : INotifyPropertyChanged
    {
        /// <summary>
        /// Each backing field is hidden from the debugger, so watch windows show only the public
        /// properties. The fields carry no DataMember, so the serializer reaches them only through
        /// the properties' getters and setters.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nom;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string prenom;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string service;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string matricule;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fonction;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string adresse;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string complement;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codePostal;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ville;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string region;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pays;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string telephone;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fax;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string gsm;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string email;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estVendeur;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estCaissier;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estControleur;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estAcheteur;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estChargeRecouvrement;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estResponsableFinancier;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string facebook;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string skype;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string linkedIn;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string createur;
        
        /// <summary>
        /// Both DateTime fields hold DateTime.MinValue until they are assigned or deserialized.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime dateModification;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime dateCreation;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string utilisateurCreateur;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estEnSommeil;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estChefVente;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idChefVente;

        /// <summary>
        /// Holds the combined subscriber delegate, or null when nobody listens. It has no
        /// DataMember, so the data contract serializer does not write it, and an instance produced
        /// by deserialization starts with no subscribers.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// The data contract serializer creates instances without running constructors, so any
        /// default set here would not apply to deserialized objects.
        /// </summary>
        public Collaborateur()
        {
        }

        /// <summary>
        /// Order fixes the element sequence in the serialized form, so renumbering or inserting a
        /// member shifts that sequence for clients built against it.
        /// </summary>
        [DataMember(Order = 0)]
        public int Id
        {
            get => id; 
            set 
            {
                // Returning early on an equal value avoids a spurious notification: setting Id
                // from 5 to 5 raises nothing, while 5 to 6 raises one PropertyChanged.
                // Deserialization also goes through this setter, but no handler is attached at
                // that point.
                if (id == value) return;
                id = value;
                Notify(PropertyChangedEventArgsCache.Id);
            }
        }

        [DataMember(Order = 1)]
        public string Nom
        {
            get => nom; 
            set 
            {
                // The static string.Equals accepts null on either side: null to null is a no-op,
                // but null to an empty string counts as a change and notifies. The ordinal
                // comparison is case-sensitive, so changing "a" to "A" also notifies.
                if (string.Equals(nom, value, StringComparison.Ordinal)) return;
                nom = value;
                // Each property passes its own member of PropertyChangedEventArgsCache. A new
                // property needs a matching member there, and passing another property's member
                // would tell listeners the wrong property changed.
                Notify(PropertyChangedEventArgsCache.Nom);
            }
        }

        [DataMember(Order = 2)]
        public string Prenom
        {
            get => prenom; 
            set 
            {
                if (string.Equals(prenom, value, StringComparison.Ordinal)) return;
                prenom = value;
                Notify(PropertyChangedEventArgsCache.Prenom);
            }
        }

        [DataMember(Order = 3)]
        public string Service
        {
            get => service; 
            set 
            {
                if (string.Equals(service, value, StringComparison.Ordinal)) return;
                service = value;
                Notify(PropertyChangedEventArgsCache.Service);
            }
        }

        [DataMember(Order = 4)]
        public string Matricule
        {
            get => matricule; 
            set 
            {
                if (string.Equals(matricule, value, StringComparison.Ordinal)) return;
                matricule = value;
                Notify(PropertyChangedEventArgsCache.Matricule);
            }
        }

        [DataMember(Order = 5)]
        public string Fonction
        {
            get => fonction; 
            set 
            {
                if (string.Equals(fonction, value, StringComparison.Ordinal)) return;
                fonction = value;
                Notify(PropertyChangedEventArgsCache.Fonction);
            }
        }

        [DataMember(Order = 6)]
        public string Adresse
        {
            get => adresse; 
            set 
            {
                if (string.Equals(adresse, value, StringComparison.Ordinal)) return;
                adresse = value;
                Notify(PropertyChangedEventArgsCache.Adresse);
            }
        }

        [DataMember(Order = 7)]
        public string Complement
        {
            get => complement; 
            set 
            {
                if (string.Equals(complement, value, StringComparison.Ordinal)) return;
                complement = value;
                Notify(PropertyChangedEventArgsCache.Complement);
            }
        }

        [DataMember(Order = 8)]
        public string CodePostal
        {
            get => codePostal; 
            set 
            {
                if (string.Equals(codePostal, value, StringComparison.Ordinal)) return;
                codePostal = value;
                Notify(PropertyChangedEventArgsCache.CodePostal);
            }
        }

        [DataMember(Order = 9)]
        public string Ville
        {
            get => ville; 
            set 
            {
                if (string.Equals(ville, value, StringComparison.Ordinal)) return;
                ville = value;
                Notify(PropertyChangedEventArgsCache.Ville);
            }
        }

        [DataMember(Order = 10)]
        public string Region
        {
            get => region; 
            set 
            {
                if (string.Equals(region, value, StringComparison.Ordinal)) return;
                region = value;
                Notify(PropertyChangedEventArgsCache.Region);
            }
        }

        [DataMember(Order = 11)]
        public string Pays
        {
            get => pays; 
            set 
            {
                if (string.Equals(pays, value, StringComparison.Ordinal)) return;
                pays = value;
                Notify(PropertyChangedEventArgsCache.Pays);
            }
        }

        [DataMember(Order = 12)]
        public string Telephone
        {
            get => telephone; 
            set 
            {
                if (string.Equals(telephone, value, StringComparison.Ordinal)) return;
                telephone = value;
                Notify(PropertyChangedEventArgsCache.Telephone);
            }
        }

        [DataMember(Order = 13)]
        public string Fax
        {
            get => fax; 
            set 
            {
                if (string.Equals(fax, value, StringComparison.Ordinal)) return;
                fax = value;
                Notify(PropertyChangedEventArgsCache.Fax);
            }
        }

        [DataMember(Order = 14)]
        public string Gsm
        {
            get => gsm; 
            set 
            {
                if (string.Equals(gsm, value, StringComparison.Ordinal)) return;
                gsm = value;
                Notify(PropertyChangedEventArgsCache.Gsm);
            }
        }

        [DataMember(Order = 15)]
        public string Email
        {
            get => email; 
            set 
            {
                if (string.Equals(email, value, StringComparison.Ordinal)) return;
                email = value;
                Notify(PropertyChangedEventArgsCache.Email);
            }
        }

        /// <summary>
        /// The boolean flags use plain equality and start false on a fresh instance, so assigning
        /// false to any of them raises nothing.
        /// </summary>
        [DataMember(Order = 16)]
        public bool EstVendeur
        {
            get => estVendeur; 
            set 
            {
                if (estVendeur == value) return;
                estVendeur = value;
                Notify(PropertyChangedEventArgsCache.EstVendeur);
            }
        }

        [DataMember(Order = 17)]
        public bool EstCaissier
        {
            get => estCaissier; 
            set 
            {
                if (estCaissier == value) return;
                estCaissier = value;
                Notify(PropertyChangedEventArgsCache.EstCaissier);
            }
        }

        [DataMember(Order = 18)]
        public bool EstControleur
        {
            get => estControleur; 
            set 
            {
                if (estControleur == value) return;
                estControleur = value;
                Notify(PropertyChangedEventArgsCache.EstControleur);
            }
        }

        [DataMember(Order = 19)]
        public bool EstAcheteur
        {
            get => estAcheteur; 
            set 
            {
                if (estAcheteur == value) return;
                estAcheteur = value;
                Notify(PropertyChangedEventArgsCache.EstAcheteur);
            }
        }

        [DataMember(Order = 20)]
        public bool EstChargeRecouvrement
        {
            get => estChargeRecouvrement; 
            set 
            {
                if (estChargeRecouvrement == value) return;
                estChargeRecouvrement = value;
                Notify(PropertyChangedEventArgsCache.EstChargeRecouvrement);
            }
        }

        [DataMember(Order = 21)]
        public bool EstResponsableFinancier
        {
            get => estResponsableFinancier; 
            set 
            {
                if (estResponsableFinancier == value) return;
                estResponsableFinancier = value;
                Notify(PropertyChangedEventArgsCache.EstResponsableFinancier);
            }
        }

        /// <summary>
        /// No member uses Order 22. The serializer only needs ascending values, so Facebook is
        /// written directly after EstResponsableFinancier.
        /// </summary>
        [DataMember(Order = 23)]
        public string Facebook
        {
            get => facebook; 
            set 
            {
                if (string.Equals(facebook, value, StringComparison.Ordinal)) return;
                facebook = value;
                Notify(PropertyChangedEventArgsCache.Facebook);
            }
        }

        [DataMember(Order = 24)]
        public string Skype
        {
            get => skype; 
            set 
            {
                if (string.Equals(skype, value, StringComparison.Ordinal)) return;
                skype = value;
                Notify(PropertyChangedEventArgsCache.Skype);
            }
        }

        [DataMember(Order = 25)]
        public string LinkedIn
        {
            get => linkedIn; 
            set 
            {
                if (string.Equals(linkedIn, value, StringComparison.Ordinal)) return;
                linkedIn = value;
                Notify(PropertyChangedEventArgsCache.LinkedIn);
            }
        }

        [DataMember(Order = 26)]
        public string Createur
        {
            get => createur; 
            set 
            {
                if (string.Equals(createur, value, StringComparison.Ordinal)) return;
                createur = value;
                Notify(PropertyChangedEventArgsCache.Createur);
            }
        }

        [DataMember(Order = 27)]
        public System.DateTime DateModification
        {
            get => dateModification; 
            set 
            {
                // DateTime.Equals compares ticks and ignores Kind. A value with equal ticks but a
                // different Kind, such as Local instead of Unspecified, returns here, and the
                // stored Kind stays unchanged.
                if (System.DateTime.Equals(dateModification, value)) return;
                dateModification = value;
                Notify(PropertyChangedEventArgsCache.DateModification);
            }
        }

        [DataMember(Order = 28)]
        public System.DateTime DateCreation
        {
            get => dateCreation; 
            set 
            {
                if (System.DateTime.Equals(dateCreation, value)) return;
                dateCreation = value;
                Notify(PropertyChangedEventArgsCache.DateCreation);
            }
        }

        [DataMember(Order = 29)]
        public string UtilisateurCreateur
        {
            get => utilisateurCreateur; 
            set 
            {
                if (string.Equals(utilisateurCreateur, value, StringComparison.Ordinal)) return;
                utilisateurCreateur = value;
                Notify(PropertyChangedEventArgsCache.UtilisateurCreateur);
            }
        }

        [DataMember(Order = 30)]
        public bool EstEnSommeil
        {
            get => estEnSommeil; 
            set 
            {
                if (estEnSommeil == value) return;
                estEnSommeil = value;
                Notify(PropertyChangedEventArgsCache.EstEnSommeil);
            }
        }
        
        [DataMember(Order = 31)]
        public bool EstChefVente
        {
            get => estChefVente; 
            set 
            {
                if (estChefVente == value) return;
                estChefVente = value;
                Notify(PropertyChangedEventArgsCache.EstChefVente);
            }
        }

        /// <summary>
        /// Nothing here ties IdChefVente to EstChefVente or to Id; it stays 0 until set and
        /// notifies on its own.
        /// </summary>
        [DataMember(Order = 32)]
        public int IdChefVente
        {
            get => idChefVente; 
            set 
            {
                if (idChefVente == value) return;
                idChefVente = value;
                Notify(PropertyChangedEventArgsCache.IdChefVente);
            }
        }

        /// <summary>
        /// The accessors update propertyChanged without a lock by retrying a compare-and-swap until
        /// no other thread has changed the field in between.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // The loop starts from a snapshot of the field and builds the new invocation list
                // from that snapshot.
                var currentHandler = propertyChanged;
                PropertyChangedEventHandler originalHandler;
                do
                {
                    originalHandler = currentHandler;
                    // Delegate.Combine returns a new delegate and does not alter originalHandler,
                    // which keeps the compare against originalHandler meaningful.
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(originalHandler, value);
                    // CompareExchange stores newHandler only if the field still holds
                    // originalHandler, and it returns what it found. If another add or remove
                    // slipped in, the returned value differs; it becomes the new snapshot and the
                    // combine is redone. Example: two threads adding A and B both read null. One
                    // swaps in A, the other gets A back, retries, and stores A+B.
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newHandler, originalHandler);
                }
                while(!ReferenceEquals(currentHandler, originalHandler));
            }

            // Removal mirrors the add loop. Delegate.Remove takes out the last occurrence of
            // value, so a handler added twice must be removed twice. Removing an absent handler
            // leaves the list unchanged, and removing the only one leaves null.
            remove
            {
                var currentHandler = propertyChanged;
                PropertyChangedEventHandler originalHandler;
                do
                {
                    originalHandler = currentHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(originalHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newHandler, originalHandler);
                }
                while(!ReferenceEquals(currentHandler, originalHandler));
            }
        }

        protected void Notify(PropertyChangedEventArgs eventArgs)
        {
            // Reading the field once into a local means a concurrent remove that empties the field
            // cannot make the call hit null. Handlers present at the time of the read are still
            // called even if they are removed just after. The call runs synchronously on the
            // setter's thread, and a handler's exception leaves the setter after the field has
            // already changed.
            PropertyChangedEventHandler handler = propertyChanged;
            handler?.Invoke(this, eventArgs);
        }
    }

    
}
