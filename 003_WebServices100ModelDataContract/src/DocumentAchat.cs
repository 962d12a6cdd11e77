// ReSharper disable All
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using WebServices100.Model;
using WebServices100.Model.DataContract;

namespace WebServices100.Model.DataContract;

/// <summary>
/// Represents a purchase-domain document: a Document subclass that adds a PaiementTvaDebit flag, an
/// optional GuidFichierPdf and four Abonnement dates, all serialized as data members in Order 1 to
/// 6. Each setter stores the new value and calls the base NotifyPropertyChanged only when the value
/// actually changes. The typed constructor first runs the parameterless one to set Domaine to
/// Achat, then accepts only the eight purchase TypeDocument values.
/// </summary>
[DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
public class DocumentAchat : Document
{
	/// <summary>
	/// The backing fields are hidden from the debugger, so only the notifying properties show in
	/// watch windows.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool paiementTvaDebit;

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

	[DataMember(Order = 1)]
	public bool PaiementTvaDebit
	{
		get
		{
			return paiementTvaDebit;
		}
		set
		{
			// Skipping equal values keeps repeated assignments of the same value from raising
			// change events.
			if (paiementTvaDebit != value)
			{
				paiementTvaDebit = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.PaiementTvaDebit);
			}
		}
	}

	[DataMember(Order = 2)]
	public Guid? GuidFichierPdf
	{
		get
		{
			return guidFichierPdf;
		}
		set
		{
			// Nullable Equals treats two nulls as equal and null against any Guid as different, so
			// both clearing a set Guid and setting one where there was none will notify.
			if (!guidFichierPdf.Equals(value))
			{
				guidFichierPdf = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.GuidFichierPdf);
			}
		}
	}

	[DataMember(Order = 3)]
	public DateTime DateDebutAbonnement
	{
		get
		{
			return dateDebutAbonnement;
		}
		set
		{
			// DateTime inequality compares ticks only, so assigning the same instant with a
			// different Kind neither stores the new Kind nor notifies.
			if (dateDebutAbonnement != value)
			{
				dateDebutAbonnement = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.DateDebutAbonnement);
			}
		}
	}

	[DataMember(Order = 4)]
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

	[DataMember(Order = 5)]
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

	[DataMember(Order = 6)]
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

	public DocumentAchat()
	{
		base.Domaine = DomaineDocument.Achat;
	}

	public DocumentAchat(TypeDocument typeDocument)
		: this()
	{
		// Any value outside these eight purchase types throws a plain Exception before
		// TypeDocument is assigned, so this constructor never yields a non-purchase type.
		if (typeDocument != TypeDocument.PreparationDeCommandeAchat && typeDocument != TypeDocument.BonDeCommandeAchat && typeDocument != TypeDocument.BonDeLivraisonAchat && typeDocument != TypeDocument.BonDeRetourAchat && typeDocument != TypeDocument.BonAvoirAchat && typeDocument != TypeDocument.FactureAchat && typeDocument != TypeDocument.FactureComptabiliseeAchat && typeDocument != TypeDocument.DemandeAchat)
		{
			throw new Exception("Le type de document d'achat est incorrect.");
		}
		base.TypeDocument = typeDocument;
	}
}
