// ReSharper disable All
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract;

/// <summary>
/// Describes an internal document type as a standalone INotifyPropertyChanged data contract, not a
/// Document subclass. It carries a TypeMouvementStockDocInterne, a Libelle, the TypeDocument and an
/// IdDepot in Order 0 to 3. Every setter raises PropertyChanged through OnPropertyChanged only when
/// the stored value changes.
/// </summary>
[DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
public class DocumentInterneInfo : INotifyPropertyChanged
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private TypeMouvementStockDocInterne typeMouvementStockDocInterne;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string libelle;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private TypeDocument typeDocument;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int idDepot;

	/// <summary>
	/// The field target keeps the handler list out of field-based serialization, so subscribers are
	/// not serialized along with the data.
	/// </summary>
	[field: NonSerialized]
	public event PropertyChangedEventHandler PropertyChanged;

	[DataMember(Order = 0)]
	public TypeMouvementStockDocInterne TypeMouvementStockDocInterne
	{
		get
		{
			return typeMouvementStockDocInterne;
		}
		set
		{
			if (typeMouvementStockDocInterne != value)
			{
				typeMouvementStockDocInterne = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.TypeMouvementStockDocInterne);
			}
		}
	}

	[DataMember(Order = 1)]
	public string Libelle
	{
		get
		{
			return libelle;
		}
		set
		{
			// Ordinal comparison is case-sensitive and treats null and the empty string as
			// different, so switching between them notifies.
			if (!string.Equals(libelle, value, StringComparison.Ordinal))
			{
				libelle = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.Libelle);
			}
		}
	}

	[DataMember(Order = 2)]
	public TypeDocument TypeDocument
	{
		get
		{
			return typeDocument;
		}
		set
		{
			if (typeDocument != value)
			{
				typeDocument = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.TypeDocument);
			}
		}
	}

	[DataMember(Order = 3)]
	public int IdDepot
	{
		get
		{
			return idDepot;
		}
		set
		{
			if (idDepot != value)
			{
				idDepot = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.IdDepot);
			}
		}
	}

	protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
	{
		// The null-conditional call does nothing when no handler is attached. The method is
		// protected, so subclasses can raise the event for their own properties.
		this.PropertyChanged?.Invoke(this, eventArgs);
	}
}
