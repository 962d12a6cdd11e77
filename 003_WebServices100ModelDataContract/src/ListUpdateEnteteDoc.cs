/*
 * Bundles a list of UpdateEnteteDocument entries with an optional GuidUtilisateur as a data
 * contract, and raises PropertyChanged whenever either property receives a different value.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System;using System.Collections.Generic;using System.Diagnostics;using System.Linq;using System.Threading;

namespace WebServices100.Model.DataContract
{
[ DataContract ( Namespace = "http://www.veldevo.example/WebServices100" ) ]
public class ListUpdateEnteteDoc: INotifyPropertyChanged
{
	/// <summary>
	/// DataContractSerializer skips field initializers, so if a deserialized payload lacks
	/// Documents, this field is left null.
	/// </summary>
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private List<UpdateEnteteDocument> _documents = new List<UpdateEnteteDocument>();
	/// <summary>
	/// Equals compares list references, so adding or removing items raises no event; only assigning
	/// another list instance does.
	/// </summary>
	[ DataMember ( Order = 0 ) ]
	public List<UpdateEnteteDocument> Documents { get => _documents; set { if ( Equals ( _documents, value ) ) return; _documents = value; OnPropertyChanged ( PropertyChangedEventArgsCache.Documents ); } }
	/// <summary>
	/// Nullable.Equals treats two nulls as equal, so assigning null over null raises nothing.
	/// </summary>
	[ DebuggerBrowsable ( DebuggerBrowsableState.Never ) ] private Guid? _guidUtilisateur;
	[ DataMember ( Order = 1 ) ]
	public Guid? GuidUtilisateur { get => _guidUtilisateur; set { if ( Nullable.Equals ( _guidUtilisateur, value ) ) return; _guidUtilisateur = value; OnPropertyChanged ( PropertyChangedEventArgsCache.GuidUtilisateur ); } }
	[ field: NonSerialized ] public event PropertyChangedEventHandler PropertyChanged;
	protected void OnPropertyChanged ( PropertyChangedEventArgs eventArgs ) { var handler = PropertyChanged; handler?.Invoke ( this, eventArgs ); }
}
}
