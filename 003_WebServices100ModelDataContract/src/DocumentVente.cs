// ReSharper disable All
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using WebServices100.Model;
using WebServices100.Model.DataContract;

namespace WebServices100.Model.DataContract;

/// <summary>
/// Represents a sales-domain document: a Document subclass that carries a GuidFichierPdf and the
/// four Abonnement dates as data members in Order 1 to 5. Each setter calls the base
/// NotifyPropertyChanged only when the value changes. The parameterless constructor sets Domaine to
/// Vente, and the typed constructor chains to it and accepts only the eight sales TypeDocument
/// values.
/// </summary>
[DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
public class DocumentVente : Document
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Guid? guidFichierPdf;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private DateTime dateDebutAbonnement;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private DateTime dateFinAbonnement;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private DateTime dateDebutPeriodeAbonnement;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private DateTime dateFinPeriodeAbonnement;

	/// <summary>
	/// Unlike DocumentAchat, this class has no PaiementTvaDebit member, so GuidFichierPdf takes
	/// Order 1 and each date is numbered one lower; renumbering changes the element order on the
	/// wire.
	/// </summary>
	[DataMember(Order = 1)]
	public Guid? GuidFichierPdf
	{
		get
		{
			return guidFichierPdf;
		}
		set
		{
			// Nullable Equals treats two nulls as equal and null against a Guid as different, so
			// clearing or first setting the Guid notifies.
			if (!guidFichierPdf.Equals(value))
			{
				guidFichierPdf = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.GuidFichierPdf);
			}
		}
	}

	[DataMember(Order = 2)]
	public DateTime DateDebutAbonnement
	{
		get
		{
			return dateDebutAbonnement;
		}
		set
		{
			// DateTime inequality compares ticks only, so the same instant with a different Kind
			// is neither stored nor notified.
			if (dateDebutAbonnement != value)
			{
				dateDebutAbonnement = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.DateDebutAbonnement);
			}
		}
	}

	[DataMember(Order = 3)]
	public DateTime DateFinAbonnement
	{
		get
		{
			return dateFinAbonnement;
		}
		set
		{
			if (dateFinAbonnement != value)
			{
				dateFinAbonnement = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.DateFinAbonnement);
			}
		}
	}

	[DataMember(Order = 4)]
	public DateTime DateDebutPeriodeAbonnement
	{
		get
		{
			return dateDebutPeriodeAbonnement;
		}
		set
		{
			if (dateDebutPeriodeAbonnement != value)
			{
				dateDebutPeriodeAbonnement = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.DateDebutPeriodeAbonnement);
			}
		}
	}

	[DataMember(Order = 5)]
	public DateTime DateFinPeriodeAbonnement
	{
		get
		{
			return dateFinPeriodeAbonnement;
		}
		set
		{
			if (dateFinPeriodeAbonnement != value)
			{
				dateFinPeriodeAbonnement = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.DateFinPeriodeAbonnement);
			}
		}
	}

	public DocumentVente()
	{
		base.Domaine = DomaineDocument.Vente;
	}

	public DocumentVente(TypeDocument typeDocument)
		: this()
	{
		// Any value outside these eight sales types throws a plain Exception before TypeDocument
		// is assigned, so this constructor never yields a non-sales type.
		if (typeDocument != TypeDocument.DevisVente && typeDocument != TypeDocument.BonDeCommandeVente && typeDocument != TypeDocument.PreparationDeLivraisonVente && typeDocument != TypeDocument.BonDeLivraisonVente && typeDocument != TypeDocument.BonDeRetourVente && typeDocument != TypeDocument.BonAvoirVente && typeDocument != TypeDocument.FactureVente && typeDocument != TypeDocument.FactureComptabiliseeVente)
		{
			throw new Exception("Le type de document de vente est incorrect.");
		}
		base.TypeDocument = typeDocument;
	}
}
