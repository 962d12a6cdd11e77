/*
 * Checks the data contracts from the outside. Subclasses written through a serializer declared for
 * their base type come back as the same subclass with their values, and request criteria and file
 * results survive a round trip. It also checks that setters raise PropertyChanged once per real
 * change, that constructors tie each TypeDocument to its domain, and that ListInfoLibre finds
 * names regardless of case. RoundTrip and AssertNotifiesOnce are the helpers the facts share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using WebServices100.Model.DataContract;
using Xunit;

namespace Tests
{
	public class DataContractTests
	{
		/// <summary>
		/// Writes and reads back through a serializer declared for T, as a service and its client do.
		/// </summary>
		private static T RoundTrip<T>(T value)
		{
			// The serializer is declared for T, not for the value's runtime type, so a subclass
			// must be resolvable from T's contract to be written and read at all.
			var serializer = new DataContractSerializer(typeof(T));
			using (var stream = new MemoryStream())
			{
				serializer.WriteObject(stream, value);
				// WriteObject leaves the position at the end of the stream, so without this rewind
				// ReadObject would start with no data.
				stream.Position = 0;
				return (T)serializer.ReadObject(stream);
			}
		}

		[Fact]
		public void SubclassesRoundTripThroughTheirBaseContract()
		{
			var guid = Guid.NewGuid();
			var document = new DocumentVente(TypeDocument.FactureVente) { NumeroDocument = "FA00012", Date = new DateTime(2026, 3, 1), NumeroTiers = "CARAT", Reference = "CDE 45", TauxEscompte = 2.5m, GuidFichierPdf = guid };
			// Assert.IsType checks the exact runtime type, so getting back a plain Document or any
			// other subclass fails here.
			var vente = Assert.IsType<DocumentVente>(RoundTrip<Document>(document));
			// GuidFichierPdf is nullable, so the (Guid?) cast gives the expected tuple the same
			// element types as the actual one; without it the two tuples would be different types.
			Assert.Equal((TypeDocument.FactureVente, DomaineDocument.Vente, "FA00012", new DateTime(2026, 3, 1), "CARAT", "CDE 45", 2.5m, (Guid?)guid),
				(vente.TypeDocument, vente.Domaine, vente.NumeroDocument, vente.Date, vente.NumeroTiers, vente.Reference, vente.TauxEscompte, vente.GuidFichierPdf));

			var ligne = Assert.IsType<LigneArticle>(RoundTrip<LigneDocument>(new LigneArticle(TypeDocument.FactureVente) { RefArticle = "BAAR01", Quantite = 3m, PrixUnitaire = 12.5m }));
			Assert.Equal((TypeDocument.FactureVente, "BAAR01", 3m, 12.5m), (ligne.TypeDocument, ligne.RefArticle, ligne.Quantite, ligne.PrixUnitaire));
			Assert.Equal("Livraison offerte", Assert.IsType<LigneTexte>(RoundTrip<LigneDocument>(new LigneTexte(TypeDocument.FactureVente, "Livraison offerte"))).Designation);
			// A LigneTotal built for FactureAchat still reports the Achat domain after the round
			// trip, so the domain follows the document type through serialization.
			Assert.Equal(DomaineDocument.Achat, Assert.IsType<LigneTotal>(RoundTrip<LigneDocument>(new LigneTotal(TypeDocument.FactureAchat))).Domaine);

			Assert.Equal("CARAT", Assert.IsType<Client>(RoundTrip<Tiers>(new Client { NumeroTiers = "CARAT", Intitule = "Carat SA" })).NumeroTiers);
			Assert.Equal("Bijou SA", Assert.IsType<Fournisseur>(RoundTrip<Tiers>(new Fournisseur { NumeroTiers = "BIJOU", Intitule = "Bijou SA" })).Intitule);

			var standard = Assert.IsType<ArticleStandard>(RoundTrip<Article>(new ArticleStandard { Reference = "BAAR01", IdConditionnement = 2 }));
			Assert.Equal(("BAAR01", (short)2), (standard.Reference, standard.IdConditionnement));
			var gamme = Assert.IsType<ArticleGamme>(RoundTrip<Article>(new ArticleGamme { Reference = "CHAAR", IdGamme1 = 4, IdGamme2 = 7 }));
			Assert.Equal(("CHAAR", 4, 7), (gamme.Reference, gamme.IdGamme1, gamme.IdGamme2));

			// AbonnementLigneArticle comes back through AbonnementLigne's contract with both
			// IdAbonnement and the hiding members RefArticle and Quantite intact.
			var abonnement = Assert.IsType<AbonnementLigneArticle>(RoundTrip<AbonnementLigne>(new AbonnementLigneArticle { IdAbonnement = 9, RefArticle = "BAAR01", Quantite = 2m }));
			Assert.Equal((9, "BAAR01", 2m), (abonnement.IdAbonnement, abonnement.RefArticle, abonnement.Quantite));
		}

		[Fact]
		public void RequestCriteriaRoundTripWithTheirValues()
		{
			var request = new GetFilesStreamsRequest
			{
				Criteria = new CriteriaLogical
				{
					Operator = LogicalOperator.Or,
					Criteria = new List<Criteria>
					{
						new CriteriaComparison { FieldName = "Date", Operator = ComparisonOperator.GreaterThanOrEqualTo, Value = new DateTime(2026, 1, 1) },
						new CriteriaIn { FieldName = "NumeroTiers", Values = new List<object> { "CARAT", "BIJOU" } }
					}
				}
			};

			var logical = Assert.IsType<CriteriaLogical>(RoundTrip(request).Criteria);
			Assert.Equal(LogicalOperator.Or, logical.Operator);
			var comparison = Assert.IsType<CriteriaComparison>(logical.Criteria[0]);
			// Value is typed object, so the expected DateTime is cast to object to make the tuple
			// types match. The assertion also shows the value came back as a DateTime rather than
			// as text.
			Assert.Equal(("Date", ComparisonOperator.GreaterThanOrEqualTo, (object)new DateTime(2026, 1, 1)), (comparison.FieldName, comparison.Operator, comparison.Value));
			var within = Assert.IsType<CriteriaIn>(logical.Criteria[1]);
			Assert.Equal("NumeroTiers", within.FieldName);
			// Assert.Equal compares the array with the List element by element, so order matters:
			// BIJOU before CARAT would fail.
			Assert.Equal(new object[] { "CARAT", "BIJOU" }, within.Values);
		}

		[Fact]
		public void DocumentFileStreamResultRoundTripsTheFile()
		{
			var file = new DocumentFileStream { NomFichier = "FA00012.pdf", TypeMime = "application/pdf", Donnees = new byte[] { 37, 80, 68, 70 } };
			var result = new DocumentFileStreamResult { ElementsAvecFileStream = new List<DocumentAvecFileStream> { new DocumentAvecFileStream(TypeDocument.FactureVente, "FA00012", file) } };

			// Assert.Single fails unless the list holds exactly one element, and returns that
			// element.
			var element = Assert.Single(RoundTrip(result).ElementsAvecFileStream);
			Assert.Equal((TypeDocument.FactureVente, "FA00012"), (element.TypeDocument, element.NumeroDocument));
			Assert.Equal(("FA00012.pdf", "application/pdf"), (element.FileStreamData.NomFichier, element.FileStreamData.TypeMime));
			// The bytes are compared element by element, not by reference, because the read-back
			// copy is a different array.
			Assert.Equal(new byte[] { 37, 80, 68, 70 }, element.FileStreamData.Donnees);
		}

		[Fact]
		public void PaymentConditionsRoundTripInTheirSubclasses()
		{
			// Only some of the six day values are set. The assertions check JourTombee1 and
			// JourTombee6, the first and last of the ordered day members, to show both ends
			// survive.
			var abo = RoundTrip(new AboReglement { NumeroAbonnement = 12, IdReglement = 3, TypeConditionReglement = TypeConditionReglement.FinMois, NbJour = 30, JourTombee1 = 10, JourTombee6 = 25, TypeRepartition = TypeRepartitionReglement.Equilibre });
			Assert.Equal((12, (short)3, TypeConditionReglement.FinMois, (short)30, (short)10, (short)25, TypeRepartitionReglement.Equilibre),
				(abo.NumeroAbonnement, abo.IdReglement, abo.TypeConditionReglement, abo.NbJour, abo.JourTombee1, abo.JourTombee6, abo.TypeRepartition));
			var tiers = RoundTrip(new ReglementTiers { NumeroTiers = "CARAT", NbJour = 45, JourTombee2 = 15 });
			Assert.Equal(("CARAT", (short)45, (short)15), (tiers.NumeroTiers, tiers.NbJour, tiers.JourTombee2));
		}
	
		/// <summary>
		/// Setting a new value raises PropertyChanged once with the property's name; setting it again raises nothing.
		/// </summary>
		private static void AssertNotifiesOnce(INotifyPropertyChanged source, string name, Action set)
		{
			var names = new List<string>();
			// The handler is never removed. When the same object is passed twice, as abo is, the
			// first handler keeps adding to its own list, which is no longer checked; each call
			// checks only the list it created.
			source.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
			set();
			set();
			// Exactly one entry proves both halves: the first set raised the event with that name,
			// and the second, repeating the same value, hit the early return.
			Assert.Equal(new[] { name }, names);
		}

		[Fact]
		public void SettersNotifyOnceWithThePropertyName()
		{
			var vente = new DocumentVente();
			// The test expects Guid.Empty to differ from a new document's GuidFichierPdf, so even
			// this first assignment must count as a change.
			AssertNotifiesOnce(vente, "GuidFichierPdf", () => vente.GuidFichierPdf = Guid.Empty);
			var document = new DocumentVente();
			AssertNotifiesOnce(document, "NumeroDocument", () => document.NumeroDocument = "FA00012");
			var achat = new DocumentAchat();
			AssertNotifiesOnce(achat, "PaiementTvaDebit", () => achat.PaiementTvaDebit = true);
			var gamme = new ArticleGamme();
			AssertNotifiesOnce(gamme, "IdGamme2", () => gamme.IdGamme2 = 3);
			var standard = new ArticleStandard();
			AssertNotifiesOnce(standard, "IdConditionnement", () => standard.IdConditionnement = 1);
			var total = new LigneTotal(TypeDocument.FactureVente);
			AssertNotifiesOnce(total, "MontantHT", () => total.MontantHT = 99.5m);
			var calendrier = new Calendrier();
			AssertNotifiesOnce(calendrier, "Intitule", () => calendrier.Intitule = "Semaine de 5 jours");
			var jours = new JoursCochable();
			AssertNotifiesOnce(jours, "Samedi", () => jours.Samedi = true);
			var taxe = new Taxe();
			AssertNotifiesOnce(taxe, "Taux", () => taxe.Taux = 20m);
			var abo = new AboReglement();
			AssertNotifiesOnce(abo, "NumeroAbonnement", () => abo.NumeroAbonnement = 12);
			AssertNotifiesOnce(abo, "NbJour", () => abo.NbJour = 30);
			var client = new Client();
			AssertNotifiesOnce(client, "IdModeExpedition", () => client.IdModeExpedition = 3);
			var ligne = new AbonnementLigneArticle();
			AssertNotifiesOnce(ligne, "RefArticle", () => ligne.RefArticle = "BAAR01");
		}

		[Fact]
		public void DocumentsAcceptOnlyTheirDomainsTypes()
		{
			Assert.Equal(DomaineDocument.Vente, new DocumentVente(TypeDocument.BonDeLivraisonVente).Domaine);
			Assert.Equal(DomaineDocument.Achat, new DocumentAchat(TypeDocument.DemandeAchat).Domaine);
			Assert.Equal(DomaineDocument.Stock, new DocumentStock(TypeDocument.VirementDeDepotDepotStock).Domaine);
			Assert.Equal((TypeDocument.SaisieDuRealise, DomaineDocument.DocumentInterne), (new DocumentInterne(TypeDocument.SaisieDuRealise).TypeDocument, new DocumentInterne(TypeDocument.DocumentInterne6).Domaine));
			// Assert.Throws checks the exact type, so these constructors must throw a plain
			// Exception, not a subclass. For the sales case the message is also checked word for
			// word.
			Assert.Equal("Le type de document de vente est incorrect.", Assert.Throws<Exception>(() => new DocumentVente(TypeDocument.FactureAchat)).Message);
			Assert.Throws<Exception>(() => new DocumentAchat(TypeDocument.FactureVente));
			Assert.Throws<Exception>(() => new DocumentStock(TypeDocument.DocumentInterne1));
			Assert.Throws<Exception>(() => new DocumentInterne(TypeDocument.MouvementEntreeStock));
		}

		[Fact]
		public void LinesDeriveTheirDomainFromTheDocumentType()
		{
			Assert.Equal(DomaineDocument.Vente, new LigneArticle(TypeDocument.FactureComptabiliseeVente).Domaine);
			Assert.Equal(DomaineDocument.Achat, new LigneTexte(TypeDocument.BonDeRetourAchat).Domaine);
			Assert.Equal(DomaineDocument.Stock, new LigneTotal(TypeDocument.BonDeFabricationStock).Domaine);
			Assert.Equal(DomaineDocument.DocumentInterne, new LigneArticleInsertNomenclature(TypeDocument.DocumentInterne3).Domaine);
		}

		[Fact]
		public void InfoLibreIsFoundByNameWhateverItsCase()
		{
			var infos = new ListInfoLibre { new InfoLibre("Commentaire", TypeInfoLibre.String, 69, false, "urgent"), new InfoLibre("Date Relance", TypeInfoLibre.LongDate, 0, false) };

			// Lookup ignores case, so COMMENTAIRE finds the entry stored as Commentaire.
			Assert.Equal("urgent", infos["COMMENTAIRE"].Value);
			Assert.Equal("Date Relance", infos["date relance"].Name);
			// A name that isn't in the list throws ArgumentException, and its message quotes the
			// requested name.
			Assert.Contains("'Poids'", Assert.Throws<ArgumentException>(() => infos["Poids"]).Message);
		}
	}
}
