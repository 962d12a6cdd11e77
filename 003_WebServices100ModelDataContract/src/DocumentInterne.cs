// ReSharper disable All
using System;
using System.Runtime.Serialization;
using WebServices100.Model;
using WebServices100.Model.DataContract;

namespace WebServices100.Model.DataContract;

/// <summary>
/// A Document subclass for the internal domain that adds no fields: the parameterless constructor
/// sets Domaine to DocumentInterne, and the typed one chains to it before validating the type.
/// </summary>
[DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
public class DocumentInterne : Document
{
	public DocumentInterne()
	{
		base.Domaine = DomaineDocument.DocumentInterne;
	}

	public DocumentInterne(TypeDocument typeDocument)
		: this()
	{
		// Only DocumentInterne1 to 6 and SaisieDuRealise pass; any other value throws a plain
		// Exception before TypeDocument is set.
		if (typeDocument != TypeDocument.DocumentInterne1 && typeDocument != TypeDocument.DocumentInterne2 && typeDocument != TypeDocument.DocumentInterne3 && typeDocument != TypeDocument.DocumentInterne4 && typeDocument != TypeDocument.DocumentInterne5 && typeDocument != TypeDocument.DocumentInterne6 && typeDocument != TypeDocument.SaisieDuRealise)
		{
			throw new Exception("Le type de document interne est incorrect.");
		}
		base.TypeDocument = typeDocument;
	}
}
