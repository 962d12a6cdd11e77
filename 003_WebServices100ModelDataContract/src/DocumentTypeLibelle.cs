// ReSharper disable All
using System.Runtime.CompilerServices;

namespace WebServices100.Model.DataContract;

/// <summary>
/// Plain pair of a TypeDocument and its Libelle, without change notification or DataContract
/// attributes.
/// </summary>
public class DocumentTypeLibelle
{
	public TypeDocument TypeDocument { get; set; }

	public string Libelle { get; set; }

	public DocumentTypeLibelle()
	{
	}
}
