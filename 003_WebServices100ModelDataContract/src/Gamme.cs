/*
 * Data-contract record pairing a short identifier with a label, with PropertyChanged raised only
 * when a property's value actually changes. The two-argument constructor goes through the property
 * setters, and each setter compares, stores, then calls NotifyPropertyChanged with an args object
 * from PropertyChangedEventArgsCache. The event accessors build the handler list in _propChanged
 * with compare-and-swap loops, so concurrent subscriptions are kept.
 */
namespace WebServices100.Model.DataContract
{
	[System.Runtime.Serialization.DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
	public class Gamme : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Gamme"/> class.
		/// </summary>
		public Gamme() {}
		/// <summary>
		/// Initializes a new instance of the <see cref="Gamme"/> class.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="intitule">The intitule.</param>
		public Gamme(short id, string intitule)
		{
			// These assignments run through the setters, but no handler can be attached yet, so
			// nothing is raised. new Gamme(0, null) matches the defaults and stores nothing new.
			Id = id;
			Intitule = intitule;
		}
		/// <summary>
		/// Fields are hidden from debugger views, so only Id and Intitule show.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private short _id;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _intitule;
		/// <summary>
		/// Kept out of serialization, so a deserialized instance has no subscribers.
		/// </summary>
		[System.NonSerialized]
		private System.ComponentModel.PropertyChangedEventHandler _propChanged;

		/// <summary>
		///Id
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 0)]
		public short Id
		{
			get { return this._id; }
			set
			{
				// Equal values return before the assignment, so re-setting an Id raises no event.
				if (this._id == value)
					return;

				this._id = value;
				this.NotifyPropertyChanged(PropertyChangedEventArgsCache.Id);
			}
		}
		/// <summary>
		///Intitule
		/// </summary>
		[System.Runtime.Serialization.DataMember(Order = 1)]
		public string Intitule
		{
			get { return this._intitule; }
			set
			{
				// Ordinal and null-safe, so null over null is skipped but "" over null notifies.
				if (string.Equals(this._intitule, value))
					return;

				this._intitule = value;
				this.NotifyPropertyChanged(PropertyChangedEventArgsCache.Intitule);
			}
		}
		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			// Retries until CompareExchange confirms that _propChanged still held the snapshot the
			// new list was built from.
			add { System.ComponentModel.PropertyChangedEventHandler currentHandler = this._propChanged, originalHandler;
				do
				{
					originalHandler = currentHandler;
					System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(originalHandler, value);
					currentHandler = System.Threading.Interlocked.CompareExchange(ref _propChanged, newHandler, originalHandler);
				} while ((object)currentHandler != (object)originalHandler);
		 }
			remove { System.ComponentModel.PropertyChangedEventHandler currentHandler = this._propChanged, originalHandler;
				do
				{
					originalHandler = currentHandler;
					// An absent handler leaves the list unchanged. Removing the last handler sets
					// the field to null.
					System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(originalHandler, value);
					currentHandler = System.Threading.Interlocked.CompareExchange(ref _propChanged, newHandler, originalHandler);
				} while ((object)currentHandler != (object)originalHandler);
		 }
		}
		
		/// <summary>
		/// Notifies the property changed.
		/// </summary>
		/// <param name="eventArgs">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		protected void NotifyPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			// The local copy keeps the null check and the call on the same list while other
			// threads subscribe or unsubscribe.
			System.ComponentModel.PropertyChangedEventHandler handler = _propChanged;
			if (handler != null)
				handler(this, eventArgs);
		}
	}
}
