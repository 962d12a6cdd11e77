/*
 * Carries a short Id with Nom and CodeEdi strings as an ordered data contract, and raises
 * PropertyChanged when a setter receives a value that differs from the stored one.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System;using System.Collections.Generic;using System.Diagnostics;using System.Linq;using System.Threading;

namespace WebServices100.Model.DataContract
{
[ DataContract ( Namespace = "http://www.veldevo.example/WebServices100" ) ]
public class UniteVente: INotifyPropertyChanged
{
	/// <summary>
	/// Id is 0 both on a new instance and after deserializing a payload that omits it.
	/// </summary>
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private short _id;
	[ DataMember ( Order = 0 ) ]
	public short Id { get => _id; set { if ( _id == value ) return; _id = value; OnPropertyChanged ( PropertyChangedEventArgsCache.Id ); } }
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private string _nom;
	[ DataMember ( Order = 1 ) ]
	public string Nom { get => _nom; set { if ( string.Equals ( _nom, value ) ) return; _nom = value; OnPropertyChanged ( PropertyChangedEventArgsCache.Nom ); } }
	/// <summary>
	/// The ordinal comparison makes "kg" and "KG" differ, so a change in case alone is stored and
	/// announced.
	/// </summary>
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private string _codeEdi;
	[ DataMember ( Order = 2 ) ]
	public string CodeEdi { get => _codeEdi; set { if ( string.Equals ( _codeEdi, value ) ) return; _codeEdi = value; OnPropertyChanged ( PropertyChangedEventArgsCache.CodeEdi ); } }
	[ field: NonSerialized ] public event PropertyChangedEventHandler PropertyChanged;
	protected void OnPropertyChanged ( PropertyChangedEventArgs eventArgs ) { var handler = PropertyChanged; handler?.Invoke ( this, eventArgs ); }
}
}
