/*
 * Carries one TarifRemise record of twelve ordered data members, keyed by RefArticle, IdGamme1 and
 * IdGamme2 with their Gamme1 and Gamme2 labels. It also holds a NumeroTiers, an
 * IdCategorieTarifaire with its IntituleCategorieTarifaire, a BorneMin and BorneMax pair,
 * PrixVenteRemise and TypeTarification. Each setter returns early when the incoming value equals
 * the field under its type's comparison; otherwise it stores the value and raises PropertyChanged.
 * No member checks or derives another, so every value is held exactly as assigned.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System;using System.Collections.Generic;using System.Diagnostics;using System.Linq;using System.Threading;

namespace WebServices100.Model.DataContract
{
[ DataContract ( Namespace = "http://www.veldevo.example/WebServices100" ) ]
public class TarifRemise: INotifyPropertyChanged
{
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private string _refArticle;
	[ DataMember ( Order = 0 ) ]
	public string RefArticle { get => _refArticle; set { if ( string.Equals ( _refArticle, value ) ) return; _refArticle = value; OnPropertyChanged ( PropertyChangedEventArgsCache.RefArticle ); } }
	/// <summary>
	/// IdGamme1 and IdGamme2 stay 0 when a payload omits them, which cannot be told apart from an
	/// explicit 0.
	/// </summary>
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private int _idGamme1;
	[ DataMember ( Order = 1 ) ]
	public int IdGamme1 { get => _idGamme1; set { if ( _idGamme1 == value ) return; _idGamme1 = value; OnPropertyChanged ( PropertyChangedEventArgsCache.IdGamme1 ); } }
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private int _idGamme2;
	[ DataMember ( Order = 2 ) ]
	public int IdGamme2 { get => _idGamme2; set { if ( _idGamme2 == value ) return; _idGamme2 = value; OnPropertyChanged ( PropertyChangedEventArgsCache.IdGamme2 ); } }
	/// <summary>
	/// Gamme1 and Gamme2 are stored independently of IdGamme1 and IdGamme2; no setter updates a
	/// label from an id or an id from a label.
	/// </summary>
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private string _gamme1;
	[ DataMember ( Order = 3 ) ]
	public string Gamme1 { get => _gamme1; set { if ( string.Equals ( _gamme1, value ) ) return; _gamme1 = value; OnPropertyChanged ( PropertyChangedEventArgsCache.Gamme1 ); } }
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private string _gamme2;
	[ DataMember ( Order = 4 ) ]
	public string Gamme2 { get => _gamme2; set { if ( string.Equals ( _gamme2, value ) ) return; _gamme2 = value; OnPropertyChanged ( PropertyChangedEventArgsCache.Gamme2 ); } }
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private string _numeroTiers;
	[ DataMember ( Order = 5 ) ]
	public string NumeroTiers { get => _numeroTiers; set { if ( string.Equals ( _numeroTiers, value ) ) return; _numeroTiers = value; OnPropertyChanged ( PropertyChangedEventArgsCache.NumeroTiers ); } }
	/// <summary>
	/// As a short, IdCategorieTarifaire holds -32768 to 32767, so an int must be cast before
	/// assignment; an unchecked cast wraps, turning 40000 into -25536.
	/// </summary>
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private short _idCategorieTarifaire;
	[ DataMember ( Order = 6 ) ]
	public short IdCategorieTarifaire { get => _idCategorieTarifaire; set { if ( _idCategorieTarifaire == value ) return; _idCategorieTarifaire = value; OnPropertyChanged ( PropertyChangedEventArgsCache.IdCategorieTarifaire ); } }
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private string _intituleCategorieTarifaire;
	[ DataMember ( Order = 7 ) ]
	public string IntituleCategorieTarifaire { get => _intituleCategorieTarifaire; set { if ( string.Equals ( _intituleCategorieTarifaire, value ) ) return; _intituleCategorieTarifaire = value; OnPropertyChanged ( PropertyChangedEventArgsCache.IntituleCategorieTarifaire ); } }
	/// <summary>
	/// BorneMin and BorneMax are set independently with no ordering check, so an instance may hold
	/// BorneMin 100 with BorneMax 10.
	/// </summary>
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private decimal _borneMin;
	[ DataMember ( Order = 8 ) ]
	public decimal BorneMin { get => _borneMin; set { if ( decimal.Equals ( _borneMin, value ) ) return; _borneMin = value; OnPropertyChanged ( PropertyChangedEventArgsCache.BorneMin ); } }
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private decimal _borneMax;
	[ DataMember ( Order = 9 ) ]
	public decimal BorneMax { get => _borneMax; set { if ( decimal.Equals ( _borneMax, value ) ) return; _borneMax = value; OnPropertyChanged ( PropertyChangedEventArgsCache.BorneMax ); } }
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private decimal _prixVenteRemise;
	/// <summary>
	/// Equality ignores scale: assigning 12.00m after 12m returns early, so the field keeps 12m and
	/// no event is raised.
	/// </summary>
	[ DataMember ( Order = 10 ) ]
	public decimal PrixVenteRemise { get => _prixVenteRemise; set { if ( decimal.Equals ( _prixVenteRemise, value ) ) return; _prixVenteRemise = value; OnPropertyChanged ( PropertyChangedEventArgsCache.PrixVenteRemise ); } }
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private TypeTarificationQuantiteMontant _typeTarification;
	/// <summary>
	/// Enum equality uses the underlying value, so two enum names that share a value count as equal
	/// and raise no event.
	/// </summary>
	[ DataMember ( Order = 11 ) ]
	public TypeTarificationQuantiteMontant TypeTarification { get => _typeTarification; set { if ( _typeTarification == value ) return; _typeTarification = value; OnPropertyChanged ( PropertyChangedEventArgsCache.TypeTarification ); } }
	/// <summary>
	/// field: NonSerialized targets the event's backing delegate field, so formatters that honour
	/// NonSerialized leave the subscriber list out.
	/// </summary>
	[ field: NonSerialized ] public event PropertyChangedEventHandler PropertyChanged;
	protected void OnPropertyChanged ( PropertyChangedEventArgs eventArgs ) { var handler = PropertyChanged; handler?.Invoke ( this, eventArgs ); }
}
}
