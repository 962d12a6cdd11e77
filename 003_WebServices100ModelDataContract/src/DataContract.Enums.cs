/*
 * Defines the enumerations used by the WebServices100 data contracts. DataContractAttribute places
 * each one in a single XML namespace, and a bare EnumMemberAttribute opts in every member. No
 * member sets EnumMemberAttribute.Value, so DataContractSerializer writes and reads each value by
 * its member name, not its number. The names are therefore the wire format, and renaming one
 * breaks any client that exchanges it. The explicit integers matter only inside the program, for
 * casts, comparisons and defaults. Several enums reuse a member name under a different number, so
 * converting between them must go by name, never by a plain cast.
 */
namespace WebServices100.Model.DataContract
{
    using System;
    using System.Runtime.Serialization;
    using WebServices100.Model.Attributes;

    /// <summary>
    /// Numbers come in four bands: 0 to 7, 10 to 17, 20 to 26 and 40 to 46. An int that falls in a
    /// gap still casts, as in (TypeDocument)8, but that value has no EnumMemberAttribute, so
    /// DataContractSerializer throws a SerializationException on it. Adding 10 maps FactureVente
    /// (6) to FactureAchat (16). The bands are not aligned at the start, though: BonDeCommandeVente
    /// (1) plus 10 gives PreparationDeCommandeAchat (11), not BonDeCommandeAchat (12).
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeDocument : int
    {

        /// <summary>
        /// A TypeDocument field that is never assigned holds 0 and so serializes as DevisVente.
        /// Nothing marks it as unset.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DevisVente = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        BonDeCommandeVente = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PreparationDeLivraisonVente = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        BonDeLivraisonVente = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        BonDeRetourVente = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        BonAvoirVente = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        FactureVente = 6,

        /// <summary>
        /// FactureComptabiliseeVente closes the first band, so 8 and 9 have no member.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FactureComptabiliseeVente = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        DemandeAchat = 10,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PreparationDeCommandeAchat = 11,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        BonDeCommandeAchat = 12,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        BonDeLivraisonAchat = 13,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        BonDeRetourAchat = 14,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        BonAvoirAchat = 15,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        FactureAchat = 16,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        FactureComptabiliseeAchat = 17,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        MouvementEntreeStock = 20,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        MouvementDeSortieStock = 21,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        DepreciationDeStock = 22,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        VirementDeDepotDepotStock = 23,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PreparationDeFabricationStock = 24,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        OrdreDeFabricationStock = 25,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        BonDeFabricationStock = 26,

        /// <summary>
        /// DocumentInterne1 through DocumentInterne6 run from 40 to 45, so DocumentInterneN equals
        /// 39 plus N. Any new member placed after 46 must not reuse these numbers.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentInterne1 = 40,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentInterne2 = 41,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentInterne3 = 42,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentInterne4 = 43,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentInterne5 = 44,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentInterne6 = 45,

        /// <summary>
        /// TypeMouvementStockDocInterne has a member with the same name numbered 5, so a cast
        /// between the two enums would not carry this member across.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SaisieDuRealise = 46,
    }

    /// <summary>
    /// Standard is 0 here and also 0 in TypeLancement, so an unset field of either enum serializes
    /// as Standard.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeEmplacement : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Standard = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Transit = 1,

        /// <summary>
        /// The member name contains a non-ASCII letter and is sent as written. A client must use
        /// exactly that character, and an unaccented spelling will not deserialize.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Contrôle = 2,
    }

    /// <summary>
    /// Soumis is 0, so an unassigned field serializes as Soumis rather than NonSoumis.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeEscompte : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Soumis = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        NonSoumis = 1,
    }

    /// <summary>
    /// Detail is 0 here but 2 in TypeReportCompte. Casting TypeFamille.Detail to TypeReportCompte
    /// therefore yields Aucun (0), not Detail.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeFamille : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Detail = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Total = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Centralisateur = 2,
    }

    /// <summary>
    /// The order is Montant 0 and Pourcentage 1, which is the reverse of TypeRepartitionReglement.
    /// Casting TypeFrais.Pourcentage (1) to that enum gives Equilibre.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeFrais : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Montant = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pourcentage = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unite = 2,
    }

    /// <summary>
    /// The first two members match TypeFrancoModeExpedition by both name and number, so a cast
    /// works for values 0 and 1. PoidsNet (2) through Colisage (4) have no counterpart there, and
    /// serialization rejects them after such a cast.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeFraisModeExpedition : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        MontantForfaitaire = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Quantite = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PoidsNet = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PoidsBrut = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Colisage = 4,
    }

    /// <summary>
    /// Only two members exist, so any int above 1 cast to this enum cannot be serialized.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeFrancoModeExpedition : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        MontantForfaitaire = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Quantite = 1,
    }

    /// <summary>
    /// String and Decimal are ordinary members of this enum. They are always written qualified, as
    /// TypeInfoLibre.String, so they do not clash with the System types, and on the wire they
    /// appear as those plain words.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeInfoLibre : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        String = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SmallDate = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        LongDate = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Decimal = 3,
    }

    /// <summary>
    /// Achat is 0 and Vente is 1 here, while TypeDocument places its Vente band before its Achat
    /// band. The position of one enum cannot be derived from the other.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeJournal : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Achat = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vente = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tresorerie = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        General = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Situation = 4,
    }

    /// <summary>
    /// Two members, with Standard at 0 as the default for an unassigned field.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeLancement : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Standard = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Specifique = 1,
    }

    /// <summary>
    /// Aucun at 0 makes an unassigned field read as no movement. Values 1 and 2 are the Entree
    /// members and 3 and 4 the Sortie members, so a test such as value between 1 and 2 selects
    /// entries only.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeMouvement : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Aucun = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        EntreeQuantite = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        EntreeFrancs = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortieQuantite = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortieFrancs = 4,
    }

    /// <summary>
    /// Aucun is 0 as in TypeMouvement, but 2 means SortieStock here and EntreeFrancs there. A value
    /// copied between the two enums by cast changes meaning.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeMouvementStockDocInterne : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Aucun = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        EntreeStock = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortieStock = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        GainFinancier = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PerteFinanciere = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SaisieDuRealise = 5,
    }

    /// <summary>
    /// Client (1), Fournisseur (2) and Salarie (3) sit one above the same names in TypeTiers. A
    /// cast from TypeTiers is off by one: TypeTiers.Client (0) becomes Aucune.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeNatureCompte : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Aucune = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Client = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fournisseur = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Salarie = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Banque = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Caisse = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        AmortissementProvision = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResultatBilan = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Charge = 8,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Produit = 9,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResultatGestion = 10,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Immobilisation = 11,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Capitaux = 12,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Stock = 13,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Titre = 14,
    }

    /// <summary>
    /// Aucune at 0 is the value an unassigned field carries; the defined members run contiguously
    /// up to ArticleLie at 4.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeNomenclature : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Aucune = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fabrication = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CommercialeCompose = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CommercialeComposant = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArticleLie = 4,
    }

    /// <summary>
    /// Manuelle is 0 here and in TypeNumerotationTiers, but 1 means ContinueJournal here and
    /// Automatique there.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeNumerotationPieceJournal : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Manuelle = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContinueJournal = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContinueFichier = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mensuelle = 3,
    }

    /// <summary>
    /// The three members run from 0 to 2, so a cast from TypeNumerotationPieceJournal.Mensuelle (3)
    /// has no member here.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeNumerotationTiers : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Manuelle = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Automatique = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Racine = 2,
    }

    /// <summary>
    /// Two members, with Radical at 0 as the default.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeParametrageComptePrincipal : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Radical = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Compte = 1,
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypePrix : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        HT = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        TTC = 1,
    }

    /// <summary>
    /// Divers1 through Divers5 occupy 3 to 7, so DiversN equals N plus 2. Casting 8 or above gives
    /// a value with no member.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeProvenanceTaxe : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Nationale = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Intracommunautaire = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Export = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Divers1 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Divers2 = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Divers3 = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Divers4 = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Divers5 = 7,
    }

    /// <summary>
    /// Members run contiguously from 0 to 8, and Cheque at 0 is the default for an unassigned
    /// field.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeReglement : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cheque = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Virement = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Especes = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        LCRAcceptee = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        LCRNonAcceptee = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        BOR = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Prelevement = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CarteBancaire = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        BonAchat = 8,
    }

    /// <summary>
    /// Remise is 0 and is the default; HorsRemise must be set explicitly.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeRemise : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Remise = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        HorsRemise = 1,
    }

    /// <summary>
    /// Equilibre sits between the two amount-style members at 1, so a numeric order does not group
    /// Pourcentage and Montant together.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeRepartitionReglement : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pourcentage = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Equilibre = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Montant = 2,
    }

    /// <summary>
    /// Aucun at 0 is the default. Detail at 2 differs from Detail in TypeFamille, as noted there.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeReportCompte : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Aucun = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Solde = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Detail = 2,
    }

    /// <summary>
    /// Aucun at 0 means an unassigned field carries no tracking mode. The letter-only member names
    /// such as CMUP are serialized exactly as written.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeSuiviStock : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Aucun = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Serialise = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CMUP = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        FIFO = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        LIFO = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ParLot = 5,
    }

    /// <summary>
    /// Every member here is one lower than the same name in TypeTarificationQuantiteMontant, which
    /// inserts SimpleHorsRemise at 0.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeTarificationFournisseur : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Quantite = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Montant = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrixNet = 2,
    }

    /// <summary>
    /// Converting from TypeTarificationFournisseur by number requires adding 1. For example,
    /// PrixNet 2 becomes PrixNet 3, whereas a plain cast of 2 would give Montant.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeTarificationQuantiteMontant : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SimpleHorsRemise = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Quantite = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Montant = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrixNet = 3,
    }

    /// <summary>
    /// Taux 0, Montant 1, Quantite 2. Montant and Quantite carry different numbers from their
    /// namesakes in the tarification enums, so a cast between them shifts meaning.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeTauxTaxe : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Taux = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Montant = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Quantite = 2,
    }

    /// <summary>
    /// Members run contiguously from 0 to 9, and an unassigned field serializes as TVADebits.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeTaxe : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        TVADebits = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        TVAEncaissements = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        TaxeParafiscaleHT = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        TaxeParafiscaleTTC = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        TaxeParafiscalePoids = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        TVACEE = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Surtaxe = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        IRPF = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Agraire = 8,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        IGIC = 9,
    }

    /// <summary>
    /// Unlike the enums that begin with Aucun, 0 here is Client, so an unassigned field is
    /// indistinguishable from an explicit Client.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum TypeTiers : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Client = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fournisseur = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Salarie = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Autre = 3,
    }

    /// <summary>
    /// The units are numbered from largest to smallest, Tonne 0 to Milligramme 4, so a higher
    /// number means a smaller unit. No conversion factor is stored.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum UnitePoids : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tonne = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Quintal = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Kilogramme = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Gramme = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Milligramme = 4,
    }

    /// <summary>
    /// Members run from 0 to 13 in declaration order, so numeric comparison follows that order. For
    /// example, V100C_V8 is 9 and every member from 9 upward carries OMCompliant. A new member
    /// needs EnumMemberAttribute, or serializing it throws.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum VersionSage : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        VI7_70 = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        VI8_01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        V100C = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        V100C_V2 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        V100C_V3 = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        V100C_V4 = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        V100C_V5 = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        V100C_V6 = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        V100C_V7 = 8,

        /// <summary>
        /// OMCompliant comes from WebServices100.Model.Attributes, which is why that namespace is
        /// imported. It starts at this member and is repeated on each later one.
        /// </summary>
        [OMCompliant()]
        [System.Runtime.Serialization.EnumMemberAttribute()]
        V100C_V8 = 9,

        [OMCompliant()]
        [System.Runtime.Serialization.EnumMemberAttribute()]
        V100C_V9 = 10,

        [OMCompliant()]
        [System.Runtime.Serialization.EnumMemberAttribute()]
        V100C_V10 = 11,

        [OMCompliant()]
        [System.Runtime.Serialization.EnumMemberAttribute()]
        V100C_V11 = 12,

        /// <summary>
        /// This is the only member that also carries OMSpcCompliant.
        /// </summary>
        [OMCompliant()]
        [OMSpcCompliant()]
        [System.Runtime.Serialization.EnumMemberAttribute()]
        V100C_V12 = 13,
    }

    /// <summary>
    /// Aucun at 0 is the default for an unassigned field, and the three remaining members take 1 to
    /// 3.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/WebServices100")]
    public enum ZoneEmplacement : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Aucun = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        A = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        B = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        C = 3,
    }
}
