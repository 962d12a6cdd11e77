/*
 * Holds one country record exchanged through a data contract and tells listeners about each
 * change. Every setter compares the incoming value with its backing field. Only when they differ
 * does it store the value and raise PropertyChanged with that property's own name, so binding code
 * gets one notification per real change and none when the same value is assigned again. The
 * DataMember orders fix the element sequence on the wire, from Intitule at 0 to Localisation at 9.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.webservices.example/WebServices100")]
    public class Pays : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields are hidden from the debugger's variable view, so only the notifying
        /// properties appear there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string intitule;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string code;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeEdi;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeIso;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estSepa;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string createur;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime dateModification;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime dateCreation;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string utilisateurCreateur;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private LocalisationPays localisation;

        /// <summary>
        /// The data contract serializer creates instances without running this constructor, so
        /// deserialized objects would not get any initialisation placed here.
        /// </summary>
        public Pays()
        {
        }

        /// <summary>
        /// Ordinal comparison makes the check case-sensitive: changing "france" to "France" raises
        /// the event, while assigning null over null raises nothing.
        /// </summary>
        [DataMember(Order = 0)]
        public string Intitule { get => intitule; set { if (!string.Equals(intitule, value, StringComparison.Ordinal)) { intitule = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Intitule))); } } }
        [DataMember(Order = 1)]
        public string Code { get => code; set { if (!string.Equals(code, value, StringComparison.Ordinal)) { code = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Code))); } } }
        [DataMember(Order = 2)]
        public string CodeEdi { get => codeEdi; set { if (!string.Equals(codeEdi, value, StringComparison.Ordinal)) { codeEdi = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CodeEdi))); } } }
        [DataMember(Order = 3)]
        public string CodeIso { get => codeIso; set { if (!string.Equals(codeIso, value, StringComparison.Ordinal)) { codeIso = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CodeIso))); } } }
        [DataMember(Order = 4)]
        public bool EstSepa { get => estSepa; set { if (estSepa != value) { estSepa = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(EstSepa))); } } }
        [DataMember(Order = 5)]
        public string Createur { get => createur; set { if (!string.Equals(createur, value, StringComparison.Ordinal)) { createur = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Createur))); } } }
        /// <summary>
        /// DateTime.Equals compares ticks only, so a value that differs just in its Kind counts as
        /// unchanged and raises no event.
        /// </summary>
        [DataMember(Order = 6)]
        public DateTime DateModification { get => dateModification; set { if (!DateTime.Equals(dateModification, value)) { dateModification = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateModification))); } } }
        [DataMember(Order = 7)]
        public DateTime DateCreation { get => dateCreation; set { if (!DateTime.Equals(dateCreation, value)) { dateCreation = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateCreation))); } } }
        [DataMember(Order = 8)]
        public string UtilisateurCreateur { get => utilisateurCreateur; set { if (!string.Equals(utilisateurCreateur, value, StringComparison.Ordinal)) { utilisateurCreateur = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(UtilisateurCreateur))); } } }
        /// <summary>
        /// New members should take an Order above 9 so the existing element sequence stays as it
        /// is.
        /// </summary>
        [DataMember(Order = 9)]
        public LocalisationPays Localisation { get => localisation; set { if (localisation != value) { localisation = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Localisation))); } } }
        #region [INotifyPropertyChanged Members]

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This is protected so derived types can raise the event. The null-conditional call reads
        /// the delegate once, so a handler list emptied between the check and the call cannot
        /// throw.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }

        #endregion
    }
}
