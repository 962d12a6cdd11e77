/*
 * Holds a set of string, flag, numeric and date values as a serializable data contract and
 * notifies listeners whenever one of them actually changes. Each public property reads and writes
 * its own private backing field. Its setter compares the incoming value with the stored one,
 * stores it only when they differ, and then calls RaisePropertyChanged with the property's name.
 * RaisePropertyChanged is the single point that fires PropertyChanged, so subscribers get one
 * notification per real change and none when a property is assigned the value it already holds.
 * Serialization goes through the properties in the numbered order given by their DataMember
 * attributes, so deserializing also runs the setters.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// The Namespace value becomes the XML namespace of the serialized elements. Client and service
    /// must agree on it, so changing it means messages produced under the old value no longer match
    /// this type's members.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class BanqueTiers : INotifyPropertyChanged
    {
        /// <summary>
        /// Every backing field carries DebuggerBrowsable Never, so debugger views show only the
        /// public properties instead of each value twice. None of the fields is a DataMember; only
        /// the properties below are serialized.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string numeroTiersField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string intituleField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string commentaireField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estPrincipaleField;

        /// <summary>
        /// A short, so it defaults to 0 until set or deserialized and holds only values from -32768
        /// to 32767.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short idDeviseField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nomPaysField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool calculIbanAutoField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeBicField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string banqueField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string guichetField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string numeroCompteField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cleField;

        /// <summary>
        /// Stored exactly as given through the Iban setter; no member of this class computes it
        /// from the bank, account or key fields, whatever CalculIbanAuto holds.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ibanField;

        /// <summary>
        /// The Structure setter compares this field with ==, so what counts as a change depends on
        /// the equality operator of its type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private StructureCompteBancaire structureField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string agenceNomField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string agenceAdresseField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string agenceComplementAdresseField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string agenceCodePostalField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string agenceVilleField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string agenceRegionField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string agenceNomPaysField;

        /// <summary>
        /// Index is a short and Id below is an int; both start at 0. Because the setters raise only
        /// on a difference, assigning 0 to a fresh object raises no event.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short indexField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string createurField;

        /// <summary>
        /// Both DateTime fields start at DateTime.MinValue until assigned or deserialized.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime dateModificationField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime dateCreationField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string utilisateurCreateurField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeRoutageField;

        /// <summary>
        /// Order values run from 0 to 27 across the properties without gaps or repeats. The
        /// serializer writes elements in that order and reads them expecting it, so inserting a
        /// member in the middle or renumbering changes the wire layout.
        /// </summary>
        [DataMember(Order = 0)]
        public string NumeroTiers
        {
            get
            {
                // Getters return the stored field directly with no conversion or default
                // substitution, so an unset string property reads as null.
                return this.numeroTiersField;
            }
            set
            {
                // Ordinal comparison uses exact char codes with no culture rules. Changing "abc"
                // to "ABC" raises the event, null to null does not, and null to an empty string
                // does, because string.Equals treats null and "" as different.
                if ((string.Equals(this.numeroTiersField, value, System.StringComparison.Ordinal) != true))
                {
                    // The field is assigned before the event is raised, so handlers that read
                    // NumeroTiers inside their callback already see the new value.
                    this.numeroTiersField = value;
                    // nameof ties the notified name to the property itself, so renaming the
                    // property renames the notification too; every setter below follows the same
                    // compare, assign, notify sequence.
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(NumeroTiers)));
                }
            }
        }

        [DataMember(Order = 1)]
        public string Intitule
        {
            get
            {
                return this.intituleField;
            }
            set
            {
                if ((string.Equals(this.intituleField, value, System.StringComparison.Ordinal) != true))
                {
                    this.intituleField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Intitule)));
                }
            }
        }

        [DataMember(Order = 2)]
        public string Commentaire
        {
            get
            {
                return this.commentaireField;
            }
            set
            {
                if ((string.Equals(this.commentaireField, value, System.StringComparison.Ordinal) != true))
                {
                    this.commentaireField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Commentaire)));
                }
            }
        }

        [DataMember(Order = 3)]
        public bool EstPrincipale
        {
            get
            {
                return this.estPrincipaleField;
            }
            set
            {
                // Value-type properties compare through Equals on the stored field. For a bool
                // that is a plain true/false match, so setting false on a fresh object, whose
                // default is false, raises nothing.
                if ((this.estPrincipaleField.Equals(value) != true))
                {
                    this.estPrincipaleField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(EstPrincipale)));
                }
            }
        }

        [DataMember(Order = 4)]
        public short IdDevise
        {
            get
            {
                return this.idDeviseField;
            }
            set
            {
                // Same Equals rule for the short: setting 5 when 5 is stored does nothing, while
                // setting 6 stores it and raises IdDevise.
                if ((this.idDeviseField.Equals(value) != true))
                {
                    this.idDeviseField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(IdDevise)));
                }
            }
        }

        [DataMember(Order = 5)]
        public string NomPays
        {
            get
            {
                return this.nomPaysField;
            }
            set
            {
                if ((string.Equals(this.nomPaysField, value, System.StringComparison.Ordinal) != true))
                {
                    this.nomPaysField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(NomPays)));
                }
            }
        }

        [DataMember(Order = 6)]
        public bool CalculIbanAuto
        {
            get
            {
                return this.calculIbanAutoField;
            }
            set
            {
                if ((this.calculIbanAutoField.Equals(value) != true))
                {
                    this.calculIbanAutoField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(CalculIbanAuto)));
                }
            }
        }

        [DataMember(Order = 7)]
        public string CodeBic
        {
            get
            {
                return this.codeBicField;
            }
            set
            {
                if ((string.Equals(this.codeBicField, value, System.StringComparison.Ordinal) != true))
                {
                    this.codeBicField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(CodeBic)));
                }
            }
        }

        [DataMember(Order = 8)]
        public string Banque
        {
            get
            {
                return this.banqueField;
            }
            set
            {
                if ((string.Equals(this.banqueField, value, System.StringComparison.Ordinal) != true))
                {
                    this.banqueField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Banque)));
                }
            }
        }

        [DataMember(Order = 9)]
        public string Guichet
        {
            get
            {
                return this.guichetField;
            }
            set
            {
                if ((string.Equals(this.guichetField, value, System.StringComparison.Ordinal) != true))
                {
                    this.guichetField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Guichet)));
                }
            }
        }

        [DataMember(Order = 10)]
        public string NumeroCompte
        {
            get
            {
                return this.numeroCompteField;
            }
            set
            {
                if ((string.Equals(this.numeroCompteField, value, System.StringComparison.Ordinal) != true))
                {
                    this.numeroCompteField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(NumeroCompte)));
                }
            }
        }

        [DataMember(Order = 11)]
        public string Cle
        {
            get
            {
                return this.cleField;
            }
            set
            {
                if ((string.Equals(this.cleField, value, System.StringComparison.Ordinal) != true))
                {
                    this.cleField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Cle)));
                }
            }
        }

        [DataMember(Order = 12)]
        public string Iban
        {
            get
            {
                return this.ibanField;
            }
            set
            {
                if ((string.Equals(this.ibanField, value, System.StringComparison.Ordinal) != true))
                {
                    this.ibanField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Iban)));
                }
            }
        }

        /// <summary>
        /// The whole object serializes only if this member's type is itself serializable by the
        /// data contract serializer.
        /// </summary>
        [DataMember(Order = 13)]
        public StructureCompteBancaire Structure
        {
            get
            {
                return this.structureField;
            }
            set
            {
                // Unlike the other setters this one uses ==. If the type is a reference type
                // without an overloaded ==, two distinct instances with identical contents count
                // as a change and raise the event, while reassigning the same instance does not.
                if ((this.structureField == value) != true)
                {
                    this.structureField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Structure)));
                }
            }
        }

        [DataMember(Order = 14)]
        public string AgenceNom
        {
            get
            {
                return this.agenceNomField;
            }
            set
            {
                if ((string.Equals(this.agenceNomField, value, System.StringComparison.Ordinal) != true))
                {
                    this.agenceNomField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(AgenceNom)));
                }
            }
        }

        [DataMember(Order = 15)]
        public string AgenceAdresse
        {
            get
            {
                return this.agenceAdresseField;
            }
            set
            {
                if ((string.Equals(this.agenceAdresseField, value, System.StringComparison.Ordinal) != true))
                {
                    this.agenceAdresseField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(AgenceAdresse)));
                }
            }
        }

        [DataMember(Order = 16)]
        public string AgenceComplementAdresse
        {
            get
            {
                return this.agenceComplementAdresseField;
            }
            set
            {
                if ((string.Equals(this.agenceComplementAdresseField, value, System.StringComparison.Ordinal) != true))
                {
                    this.agenceComplementAdresseField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(AgenceComplementAdresse)));
                }
            }
        }

        [DataMember(Order = 17)]
        public string AgenceCodePostal
        {
            get
            {
                return this.agenceCodePostalField;
            }
            set
            {
                if ((string.Equals(this.agenceCodePostalField, value, System.StringComparison.Ordinal) != true))
                {
                    this.agenceCodePostalField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(AgenceCodePostal)));
                }
            }
        }

        [DataMember(Order = 18)]
        public string AgenceVille
        {
            get
            {
                return this.agenceVilleField;
            }
            set
            {
                if ((string.Equals(this.agenceVilleField, value, System.StringComparison.Ordinal) != true))
                {
                    this.agenceVilleField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(AgenceVille)));
                }
            }
        }

        [DataMember(Order = 19)]
        public string AgenceRegion
        {
            get
            {
                return this.agenceRegionField;
            }
            set
            {
                if ((string.Equals(this.agenceRegionField, value, System.StringComparison.Ordinal) != true))
                {
                    this.agenceRegionField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(AgenceRegion)));
                }
            }
        }

        [DataMember(Order = 20)]
        public string AgenceNomPays
        {
            get
            {
                return this.agenceNomPaysField;
            }
            set
            {
                if ((string.Equals(this.agenceNomPaysField, value, System.StringComparison.Ordinal) != true))
                {
                    this.agenceNomPaysField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(AgenceNomPays)));
                }
            }
        }

        [DataMember(Order = 21)]
        public short Index
        {
            get
            {
                return this.indexField;
            }
            set
            {
                // Equals on a short: assigning the stored index again raises nothing, so a
                // listener cannot use this event to detect a repeated assignment.
                if ((this.indexField.Equals(value) != true))
                {
                    this.indexField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Index)));
                }
            }
        }

        [DataMember(Order = 22)]
        public int Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                if ((this.idField.Equals(value) != true))
                {
                    this.idField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Id)));
                }
            }
        }

        [DataMember(Order = 23)]
        public string Createur
        {
            get
            {
                return this.createurField;
            }
            set
            {
                if ((string.Equals(this.createurField, value, System.StringComparison.Ordinal) != true))
                {
                    this.createurField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Createur)));
                }
            }
        }

        [DataMember(Order = 24)]
        public System.DateTime DateModification
        {
            get
            {
                return this.dateModificationField;
            }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. Assigning the same tick
                // count with a different Kind, such as Utc in place of Local, counts as no change:
                // the field keeps its old Kind and no event fires.
                if ((this.dateModificationField.Equals(value) != true))
                {
                    this.dateModificationField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(DateModification)));
                }
            }
        }

        [DataMember(Order = 25)]
        public System.DateTime DateCreation
        {
            get
            {
                return this.dateCreationField;
            }
            set
            {
                // The same ticks-only comparison applies here, so a value differing from the
                // stored creation date only in Kind is dropped silently.
                if ((this.dateCreationField.Equals(value) != true))
                {
                    this.dateCreationField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(DateCreation)));
                }
            }
        }

        [DataMember(Order = 26)]
        public string UtilisateurCreateur
        {
            get
            {
                return this.utilisateurCreateurField;
            }
            set
            {
                if ((string.Equals(this.utilisateurCreateurField, value, System.StringComparison.Ordinal) != true))
                {
                    this.utilisateurCreateurField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(UtilisateurCreateur)));
                }
            }
        }

        [DataMember(Order = 27)]
        public string CodeRoutage
        {
            get
            {
                return this.codeRoutageField;
            }
            set
            {
                // CodeRoutage is the last member at Order 27; a new member appended with a higher
                // Order leaves the existing element order intact.
                if ((string.Equals(this.codeRoutageField, value, System.StringComparison.Ordinal) != true))
                {
                    this.codeRoutageField = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs(nameof(CodeRoutage)));
                }
            }
        }

        /// <summary>
        /// The field: target applies NonSerialized to the compiler-generated delegate field behind
        /// the event, so serializers that walk fields do not try to write out the subscribers. The
        /// data contract serializer skips it anyway because it is not a DataMember.
        /// </summary>
        [field: System.NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected so derived classes can raise notifications for their own members through the
        /// same path. Callers pass a ready-made PropertyChangedEventArgs, and each setter in this
        /// class creates a new one per call.
        /// </summary>
        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate into a local first means another thread unsubscribing between
            // the null check and the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            // With no subscribers nothing is raised, for example while a freshly deserialized
            // object has its setters run before anyone has subscribed.
            if (handler != null)
            {
                // The sender is this instance. Handlers run synchronously on the caller's thread
                // in subscription order, so a setter returns only after every handler has
                // finished, and an exception thrown by a handler propagates out of the setter
                // after the field has already been changed.
                handler(this, eventArgs);
            }
        }
    }
}
