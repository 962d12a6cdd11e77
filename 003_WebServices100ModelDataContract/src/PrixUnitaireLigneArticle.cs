/*
 * Carries six ordered data members keyed by RefArticle and two int ids. Each setter compares the
 * incoming value with its backing field using that type's own equality. Only on a difference does
 * it store the value and raise PropertyChanged with the args from PropertyChangedEventArgsCache.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System;using System.Collections.Generic;using System.Diagnostics;using System.Linq;using System.Threading;

namespace WebServices100.Model.DataContract
{
[ DataContract ( Namespace = "http://www.veldevo.example/WebServices100" ) ]
public class PrixUnitaireLigneArticle: INotifyPropertyChanged
{
	/// <summary>
	/// string.Equals is ordinal and handles null, so null and an empty string count as different
	/// and switching between them raises the event.
	/// </summary>
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private string _refArticle;
	[ DataMember ( Order = 0 ) ]
	public string RefArticle { get => _refArticle; set { if ( string.Equals ( _refArticle, value ) ) return; _refArticle = value; OnPropertyChanged ( PropertyChangedEventArgsCache.RefArticle ); } }
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private int _idGamme1;
	[ DataMember ( Order = 1 ) ]
	public int IdGamme1 { get => _idGamme1; set { if ( _idGamme1 == value ) return; _idGamme1 = value; OnPropertyChanged ( PropertyChangedEventArgsCache.IdGamme1 ); } }
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private int _idGamme2;
	[ DataMember ( Order = 2 ) ]
	public int IdGamme2 { get => _idGamme2; set { if ( _idGamme2 == value ) return; _idGamme2 = value; OnPropertyChanged ( PropertyChangedEventArgsCache.IdGamme2 ); } }
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private decimal _prix;
	/// <summary>
	/// decimal.Equals compares numeric value, not scale: setting 2.50m over a stored 2.5m returns
	/// early, so 2.5m is kept and nothing is raised.
	/// </summary>
	[ DataMember ( Order = 3 ) ]
	public decimal Prix { get => _prix; set { if ( decimal.Equals ( _prix, value ) ) return; _prix = value; OnPropertyChanged ( PropertyChangedEventArgsCache.Prix ); } }
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private TypePrix _typePrix;
	[ DataMember ( Order = 4 ) ]
	public TypePrix TypePrix { get => _typePrix; set { if ( _typePrix == value ) return; _typePrix = value; OnPropertyChanged ( PropertyChangedEventArgsCache.TypePrix ); } }
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private decimal _prixDevise;
	[ DataMember ( Order = 5 ) ]
	public decimal PrixDevise { get => _prixDevise; set { if ( decimal.Equals ( _prixDevise, value ) ) return; _prixDevise = value; OnPropertyChanged ( PropertyChangedEventArgsCache.PrixDevise ); } }
	[ field: NonSerialized ] public event PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// The delegate is read once into a local, so a subscriber removed on another thread between
	/// the null check and the call cannot turn it null mid-call.
	/// </summary>
	protected void OnPropertyChanged ( PropertyChangedEventArgs eventArgs ) { var handler = PropertyChanged; handler?.Invoke ( this, eventArgs ); }
}
}
