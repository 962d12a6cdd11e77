/*
 * Holds, as a data contract, a ushort length and an Alphanumerique flag for each of the parts
 * Banque, Guichet, NumeroCompte and Cle. It also holds an EstEdi flag, a StructureCompteBancaire
 * value and a CodePaysControleCle value, serialized in Order 0 to 10. No constructor is declared,
 * so the implicit one leaves the lengths at 0, the flags false and the two typed members at their
 * type's default. Each setter returns when the value equals the stored one. Otherwise it stores
 * the value and raises PropertyChanged with the matching args.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
  [DataContract(Namespace="http://www.editeur.example/WebServices100")]
  public class StructureCompte : INotifyPropertyChanged
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool estEdi;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort longueurChampBanque;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool champBanqueAlphanumerique;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort longueurChampGuichet;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool champGuichetAlphanumerique;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort longueurChampNumeroCompte;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool champNumeroCompteAlphanumerique;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort longueurChampCle;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool champCleAlphanumerique;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private StructureCompteBancaire structureCompteBancaire;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private CodePaysControleCle codePaysControleCle;

    [DataMember(Order=0)]
    public bool EstEdi
    {
      get
      {
        return this.estEdi;
      }
      set
      {
        StructureCompte structureCompte = this;
        if (this.estEdi == value)
          return;
        this.estEdi = value;
        structureCompte.OnPropertyChanged(PropertyChangedEventArgsCache.EstEdi);
      }
    }

    /// <summary>
    /// Being a ushort, each length is limited to 0 to 65535. No member is checked against another,
    /// so a length of 0 with its Alphanumerique flag set to true is accepted.
    /// </summary>
    [DataMember(Order=1)]
    public ushort LongueurChampBanque
    {
      get
      {
        return this.longueurChampBanque;
      }
      set
      {
        StructureCompte structureCompte = this;
        // For example, with 5 stored, setting 5 returns at once. Setting 6 stores 6 and raises the
        // LongueurChampBanque args once.
        if (this.longueurChampBanque == value)
          return;
        this.longueurChampBanque = value;
        structureCompte.OnPropertyChanged(PropertyChangedEventArgsCache.LongueurChampBanque);
      }
    }

    /// <summary>
    /// This flag pairs with LongueurChampBanque, but the two are set and notified separately. A
    /// listener can therefore observe one updated before the other.
    /// </summary>
    [DataMember(Order=2)]
    public bool ChampBanqueAlphanumerique
    {
      get
      {
        return this.champBanqueAlphanumerique;
      }
      set
      {
        StructureCompte structureCompte = this;
        if (this.champBanqueAlphanumerique == value)
          return;
        this.champBanqueAlphanumerique = value;
        structureCompte.OnPropertyChanged(PropertyChangedEventArgsCache.ChampBanqueAlphanumerique);
      }
    }

    [DataMember(Order=3)]
    public ushort LongueurChampGuichet
    {
      get
      {
        return this.longueurChampGuichet;
      }
      set
      {
        StructureCompte structureCompte = this;
        if (this.longueurChampGuichet == value)
          return;
        this.longueurChampGuichet = value;
        structureCompte.OnPropertyChanged(PropertyChangedEventArgsCache.LongueurChampGuichet);
      }
    }

    [DataMember(Order=4)]
    public bool ChampGuichetAlphanumerique
    {
      get
      {
        return this.champGuichetAlphanumerique;
      }
      set
      {
        StructureCompte structureCompte = this;
        if (this.champGuichetAlphanumerique == value)
          return;
        this.champGuichetAlphanumerique = value;
        structureCompte.OnPropertyChanged(PropertyChangedEventArgsCache.ChampGuichetAlphanumerique);
      }
    }

    [DataMember(Order=5)]
    public ushort LongueurChampNumeroCompte
    {
      get
      {
        return this.longueurChampNumeroCompte;
      }
      set
      {
        StructureCompte structureCompte = this;
        if (this.longueurChampNumeroCompte == value)
          return;
        this.longueurChampNumeroCompte = value;
        structureCompte.OnPropertyChanged(PropertyChangedEventArgsCache.LongueurChampNumeroCompte);
      }
    }

    [DataMember(Order=6)]
    public bool ChampNumeroCompteAlphanumerique
    {
      get
      {
        return this.champNumeroCompteAlphanumerique;
      }
      set
      {
        StructureCompte structureCompte = this;
        if (this.champNumeroCompteAlphanumerique == value)
          return;
        this.champNumeroCompteAlphanumerique = value;
        structureCompte.OnPropertyChanged(PropertyChangedEventArgsCache.ChampNumeroCompteAlphanumerique);
      }
    }

    [DataMember(Order=7)]
    public ushort LongueurChampCle
    {
      get
      {
        return this.longueurChampCle;
      }
      set
      {
        StructureCompte structureCompte = this;
        if (this.longueurChampCle == value)
          return;
        this.longueurChampCle = value;
        structureCompte.OnPropertyChanged(PropertyChangedEventArgsCache.LongueurChampCle);
      }
    }

    [DataMember(Order=8)]
    public bool ChampCleAlphanumerique
    {
      get
      {
        return this.champCleAlphanumerique;
      }
      set
      {
        StructureCompte structureCompte = this;
        if (this.champCleAlphanumerique == value)
          return;
        this.champCleAlphanumerique = value;
        structureCompte.OnPropertyChanged(PropertyChangedEventArgsCache.ChampCleAlphanumerique);
      }
    }

    [DataMember(Order=9)]
    public StructureCompteBancaire StructureCompteBancaire
    {
      get
      {
        return this.structureCompteBancaire;
      }
      set
      {
        StructureCompte structureCompte = this;
        // The == test uses whatever equality StructureCompteBancaire defines. For a reference type
        // without an overloaded operator this means identity, so assigning an equal but distinct
        // instance still raises the event.
        if (this.structureCompteBancaire == value)
          return;
        this.structureCompteBancaire = value;
        structureCompte.OnPropertyChanged(PropertyChangedEventArgsCache.StructureCompteBancaire);
      }
    }

    [DataMember(Order=10)]
    public CodePaysControleCle CodePaysControleCle
    {
      get
      {
        return this.codePaysControleCle;
      }
      set
      {
        StructureCompte structureCompte = this;
        // This uses the same == test as the member above, so assigning the value already held
        // raises nothing.
        if (this.codePaysControleCle == value)
          return;
        this.codePaysControleCle = value;
        structureCompte.OnPropertyChanged(PropertyChangedEventArgsCache.CodePaysControleCle);
      }
    }

    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Handlers run synchronously on the setter's thread after the field is stored. An exception
    /// thrown by a handler leaves the setter with the new value already in place.
    /// </summary>
    protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
    {
      PropertyChangedEventHandler changedEventHandler = this.PropertyChanged;
      if (changedEventHandler == null)
        return;
      changedEventHandler(this, eventArgs);
    }
  }
}
