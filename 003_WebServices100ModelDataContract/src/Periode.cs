/*
 * Holds a date range and a closed flag as a data contract whose members serialize in the order
 * Debut, Fin, EstCloturee under the contract namespace. A setter ignores a value equal to the
 * stored one. Otherwise it stores the value and raises PropertyChanged with the matching args from
 * PropertyChangedEventArgsCache, so listeners hear only real changes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
  [DataContract(Namespace="http://www.editeur.example/WebServices100")]
  public class Periode : INotifyPropertyChanged
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime debut;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime fin;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool estCloturee;

    [DataMember(Order=0)]
    public DateTime Debut
    {
      get
      {
        return this.debut;
      }
      set
      {
        Periode periode = this;
        // DateTime equality compares ticks only. A value with the same ticks but another Kind
        // counts as unchanged, and the stored Kind is kept.
        if (DateTime.Equals(this.debut, value))
          return;
        this.debut = value;
        periode.OnPropertyChanged(PropertyChangedEventArgsCache.Debut);
      }
    }

    [DataMember(Order=1)]
    public DateTime Fin
    {
      get
      {
        return this.fin;
      }
      set
      {
        Periode periode = this;
        if (DateTime.Equals(this.fin, value))
          return;
        this.fin = value;
        periode.OnPropertyChanged(PropertyChangedEventArgsCache.Fin);
      }
    }

    [DataMember(Order=2)]
    public bool EstCloturee
    {
      get
      {
        return this.estCloturee;
      }
      set
      {
        Periode periode = this;
        if (this.estCloturee == value)
          return;
        this.estCloturee = value;
        periode.OnPropertyChanged(PropertyChangedEventArgsCache.EstCloturee);
      }
    }

    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
    {
      // Copying the delegate before the null test means a handler removed on another thread
      // between the test and the call cannot cause a null invocation.
      PropertyChangedEventHandler changedEventHandler = this.PropertyChanged;
      if (changedEventHandler == null)
        return;
      changedEventHandler(this, eventArgs);
    }

    public Periode()
    {
    }

    /// <summary>
    /// Assigns through the setters, but no handler can be attached yet, so nothing is raised. Debut
    /// is not checked against Fin.
    /// </summary>
    public Periode(DateTime debut, DateTime fin, bool estCloturee)
    {
      this.Debut = debut;
      this.Fin = fin;
      this.EstCloturee = estCloturee;
    }
  }
}
