/*
 * Holds eleven serializable values (an int IdEcriture, six DateTime members and four string
 * members) as a data contract with Order 0 to 10. Only a parameterless constructor exists, so
 * callers fill the object one property at a time. Each setter drops a value equal to the stored
 * one; otherwise it stores the value and raises PropertyChanged with the matching args from
 * PropertyChangedEventArgsCache. OnPropertyChanged runs only after the field is written.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
  [DataContract(Namespace="http://www.editeur.example/WebServices100")]
  public class RegistreRevision : INotifyPropertyChanged
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int idEcriture;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime debut;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime fin;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string reviseur;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string commentaire;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string controleur;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime dateRevision;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime dateControle;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime dateCreation;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime dateModification;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string utilisateurCreateur;

    /// <summary>
    /// The Order values fix the element sequence in the serialized XML. Renumbering a member or
    /// inserting one in the middle changes that sequence on the wire.
    /// </summary>
    [DataMember(Order=0)]
    public int IdEcriture
    {
      get
      {
        return this.idEcriture;
      }
      set
      {
        RegistreRevision registreRevision = this;
        if (this.idEcriture == value)
          return;
        this.idEcriture = value;
        registreRevision.OnPropertyChanged(PropertyChangedEventArgsCache.IdEcriture);
      }
    }

    [DataMember(Order=1)]
    public DateTime Debut
    {
      get
      {
        return this.debut;
      }
      set
      {
        RegistreRevision registreRevision = this;
        // DateTime equality ignores Kind. A Utc value with the same ticks as a stored Local value
        // leaves the field and its Kind untouched and raises nothing.
        if (DateTime.Equals(this.debut, value))
          return;
        this.debut = value;
        registreRevision.OnPropertyChanged(PropertyChangedEventArgsCache.Debut);
      }
    }

    [DataMember(Order=2)]
    public DateTime Fin
    {
      get
      {
        return this.fin;
      }
      set
      {
        RegistreRevision registreRevision = this;
        if (DateTime.Equals(this.fin, value))
          return;
        this.fin = value;
        registreRevision.OnPropertyChanged(PropertyChangedEventArgsCache.Fin);
      }
    }

    [DataMember(Order=3)]
    public string Reviseur
    {
      get
      {
        return this.reviseur;
      }
      set
      {
        RegistreRevision registreRevision = this;
        // This is a case-sensitive ordinal test, so a Reviseur that differs only in letter case
        // counts as a change. Null and "" are different values, so moving from null to "" raises
        // the event.
        if (string.Equals(this.reviseur, value, StringComparison.Ordinal))
          return;
        this.reviseur = value;
        registreRevision.OnPropertyChanged(PropertyChangedEventArgsCache.Reviseur);
      }
    }

    [DataMember(Order=4)]
    public string Commentaire
    {
      get
      {
        return this.commentaire;
      }
      set
      {
        RegistreRevision registreRevision = this;
        // No trimming or length check is done here. Any string, including null, is stored exactly
        // as given.
        if (string.Equals(this.commentaire, value, StringComparison.Ordinal))
          return;
        this.commentaire = value;
        registreRevision.OnPropertyChanged(PropertyChangedEventArgsCache.Commentaire);
      }
    }

    [DataMember(Order=5)]
    public string Controleur
    {
      get
      {
        return this.controleur;
      }
      set
      {
        RegistreRevision registreRevision = this;
        if (string.Equals(this.controleur, value, StringComparison.Ordinal))
          return;
        this.controleur = value;
        registreRevision.OnPropertyChanged(PropertyChangedEventArgsCache.Controleur);
      }
    }

    [DataMember(Order=6)]
    public DateTime DateRevision
    {
      get
      {
        return this.dateRevision;
      }
      set
      {
        RegistreRevision registreRevision = this;
        if (DateTime.Equals(this.dateRevision, value))
          return;
        this.dateRevision = value;
        registreRevision.OnPropertyChanged(PropertyChangedEventArgsCache.DateRevision);
      }
    }

    [DataMember(Order=7)]
    public DateTime DateControle
    {
      get
      {
        return this.dateControle;
      }
      set
      {
        RegistreRevision registreRevision = this;
        if (DateTime.Equals(this.dateControle, value))
          return;
        this.dateControle = value;
        registreRevision.OnPropertyChanged(PropertyChangedEventArgsCache.DateControle);
      }
    }

    [DataMember(Order=8)]
    public DateTime DateCreation
    {
      get
      {
        return this.dateCreation;
      }
      set
      {
        RegistreRevision registreRevision = this;
        // Nothing here sets DateCreation or DateModification automatically. They change only when
        // assigned, and editing another member leaves DateModification as it was.
        if (DateTime.Equals(this.dateCreation, value))
          return;
        this.dateCreation = value;
        registreRevision.OnPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
      }
    }

    [DataMember(Order=9)]
    public DateTime DateModification
    {
      get
      {
        return this.dateModification;
      }
      set
      {
        RegistreRevision registreRevision = this;
        if (DateTime.Equals(this.dateModification, value))
          return;
        this.dateModification = value;
        registreRevision.OnPropertyChanged(PropertyChangedEventArgsCache.DateModification);
      }
    }

    [DataMember(Order=10)]
    public string UtilisateurCreateur
    {
      get
      {
        return this.utilisateurCreateur;
      }
      set
      {
        RegistreRevision registreRevision = this;
        if (string.Equals(this.utilisateurCreateur, value, StringComparison.Ordinal))
          return;
        this.utilisateurCreateur = value;
        registreRevision.OnPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
      }
    }

    /// <summary>
    /// Leaves every member at its default: IdEcriture is 0, the six dates are DateTime.MinValue and
    /// the four strings are null.
    /// </summary>
    public RegistreRevision()
    {
    }

    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// It is protected so a derived type can raise the notification for its own members. Because it
    /// is called after the store, a handler that reads the property sees the new value.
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
