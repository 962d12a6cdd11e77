/*
 * Carries a Remise value for a CodeFamille and NumeroTiers pair, together with the Createur and
 * UtilisateurCreateur strings and two dates, as a data contract of seven ordered members. Every
 * setter stores a value only when it differs from the field and then raises PropertyChanged.
 * Subscribers therefore see one event per real change and none for a repeated assignment of the
 * same value.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System;using System.Collections.Generic;using System.Diagnostics;using System.Linq;using System.Threading;

namespace WebServices100.Model.DataContract
{
[ DataContract ( Namespace = "http://www.veldevo.example/WebServices100" ) ]
public class RemiseFamilleClient: INotifyPropertyChanged
{
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private string _codeFamille;
	/// <summary>
	/// The Order values number the members 0 to 6, and the serializer writes elements in that
	/// sequence, so renumbering changes the element order on the wire.
	/// </summary>
	[ DataMember ( Order = 0 ) ]
	public string CodeFamille { get => _codeFamille; set { if ( string.Equals ( _codeFamille, value ) ) return; _codeFamille = value; OnPropertyChanged ( PropertyChangedEventArgsCache.CodeFamille ); } }
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private string _numeroTiers;
	[ DataMember ( Order = 1 ) ]
	public string NumeroTiers { get => _numeroTiers; set { if ( string.Equals ( _numeroTiers, value ) ) return; _numeroTiers = value; OnPropertyChanged ( PropertyChangedEventArgsCache.NumeroTiers ); } }
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private decimal _remise;
	/// <summary>
	/// 10m and 10.00m compare equal here, so the early return keeps whichever scale was stored
	/// first.
	/// </summary>
	[ DataMember ( Order = 2 ) ]
	public decimal Remise { get => _remise; set { if ( decimal.Equals ( _remise, value ) ) return; _remise = value; OnPropertyChanged ( PropertyChangedEventArgsCache.Remise ); } }
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private string _createur;
	[ DataMember ( Order = 3 ) ]
	public string Createur { get => _createur; set { if ( string.Equals ( _createur, value ) ) return; _createur = value; OnPropertyChanged ( PropertyChangedEventArgsCache.Createur ); } }
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private DateTime _dateModification;
	/// <summary>
	/// DateTime.Equals compares ticks only and ignores Kind, so assigning the same instant marked
	/// Utc over a Local value is skipped and the old Kind stays.
	/// </summary>
	[ DataMember ( Order = 4 ) ]
	public DateTime DateModification { get => _dateModification; set { if ( DateTime.Equals ( _dateModification, value ) ) return; _dateModification = value; OnPropertyChanged ( PropertyChangedEventArgsCache.DateModification ); } }
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private DateTime _dateCreation;
	[ DataMember ( Order = 5 ) ]
	public DateTime DateCreation { get => _dateCreation; set { if ( DateTime.Equals ( _dateCreation, value ) ) return; _dateCreation = value; OnPropertyChanged ( PropertyChangedEventArgsCache.DateCreation ); } }
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private string _utilisateurCreateur;
	[ DataMember ( Order = 6 ) ]
	public string UtilisateurCreateur { get => _utilisateurCreateur; set { if ( string.Equals ( _utilisateurCreateur, value ) ) return; _utilisateurCreateur = value; OnPropertyChanged ( PropertyChangedEventArgsCache.UtilisateurCreateur ); } }
	[ field: NonSerialized ] public event PropertyChangedEventHandler PropertyChanged;
	protected void OnPropertyChanged ( PropertyChangedEventArgs eventArgs ) { var handler = PropertyChanged; handler?.Invoke ( this, eventArgs ); }
}
}
