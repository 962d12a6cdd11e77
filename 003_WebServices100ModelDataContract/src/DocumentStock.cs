// ReSharper disable All
using System;
using System.Runtime.Serialization;
using WebServices100.Model;
using WebServices100.Model.DataContract;

namespace WebServices100.Model.DataContract;

/// <summary>
/// A Document subclass for the stock domain that adds no fields: the parameterless constructor sets
/// Domaine to Stock, and the typed one chains to it so Domaine is set before the type is validated.
/// </summary>
[DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
public class DocumentStock : Document
{
	public DocumentStock()
	{
		base.Domaine = DomaineDocument.Stock;
	}

	public DocumentStock(TypeDocument typeDocument)
		: this()
	{
		// Only the seven movement, depreciation, transfer and manufacturing types pass; any other
		// value throws a plain Exception before TypeDocument is set.
		if (typeDocument != TypeDocument.MouvementEntreeStock && typeDocument != TypeDocument.MouvementDeSortieStock && typeDocument != TypeDocument.DepreciationDeStock && typeDocument != TypeDocument.VirementDeDepotDepotStock && typeDocument != TypeDocument.PreparationDeFabricationStock && typeDocument != TypeDocument.OrdreDeFabricationStock && typeDocument != TypeDocument.BonDeFabricationStock)
		{
			throw new Exception("Le type de document de stock est incorrect.");
		}
		base.TypeDocument = typeDocument;
	}
}
