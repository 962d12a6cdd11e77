/*
 * Holds an analytic plan entry as a data contract that serializes Id, Intitule and EstObligatoire
 * in that order. Each setter skips a value equal to the current one. Otherwise it stores the value
 * and calls OnPropertyChanged with the matching args, and OnPropertyChanged is the one place that
 * reaches subscribers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
  [DataContract(Namespace="http://www.editeur.example/WebServices100")]
  public class PlanAnalytique : INotifyPropertyChanged
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private short id;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string intitule;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool estObligatoire;

    [DataMember(Order=0)]
    public short Id
    {
      get
      {
        return this.id;
      }
      set
      {
        PlanAnalytique planAnalytique = this;
        if (this.id == value)
          return;
        this.id = value;
        planAnalytique.OnPropertyChanged(PropertyChangedEventArgsCache.Id);
      }
    }

    [DataMember(Order=1)]
    public string Intitule
    {
      get
      {
        return this.intitule;
      }
      set
      {
        PlanAnalytique planAnalytique = this;
        // The ordinal test is case-sensitive: changing "Ventes" to "ventes" raises the event. Null
        // to null does not raise it, while null to "" does.
        if (string.Equals(this.intitule, value, StringComparison.Ordinal))
          return;
        this.intitule = value;
        planAnalytique.OnPropertyChanged(PropertyChangedEventArgsCache.Intitule);
      }
    }

    [DataMember(Order=2)]
    public bool EstObligatoire
    {
      get
      {
        return this.estObligatoire;
      }
      set
      {
        PlanAnalytique planAnalytique = this;
        if (this.estObligatoire == value)
          return;
        this.estObligatoire = value;
        planAnalytique.OnPropertyChanged(PropertyChangedEventArgsCache.EstObligatoire);
      }
    }

    /// <summary>
    /// The attribute targets the event's compiler-generated delegate field, which keeps subscribers
    /// out of field-based serialization. The data contract serializer already skips this field
    /// because it has no DataMember.
    /// </summary>
    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
    {
      PropertyChangedEventHandler changedEventHandler = this.PropertyChanged;
      if (changedEventHandler == null)
        return;
      changedEventHandler(this, eventArgs);
    }

    public PlanAnalytique()
    {
    }

    public PlanAnalytique(short id, string intitule, bool estObligatoire)
    {
      this.Id = id;
      this.Intitule = intitule;
      this.EstObligatoire = estObligatoire;
    }
  }
}
