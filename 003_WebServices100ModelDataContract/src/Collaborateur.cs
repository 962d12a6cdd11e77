using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// Serialized as a data contract in this namespace; members are read and written by their
    /// DataMember names in Order, so renaming a property or changing an Order value changes the
    /// wire shape for both ends of the service.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class Collaborateur : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int xt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string xu;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string xv;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string xw;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string xx;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string xy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string xz;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ya;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string yb;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string yc;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string yd;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ye;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string yf;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string yg;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string yh;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string yi;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool yj;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool yk;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool yl;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool ym;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool yn;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool yo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string yp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string yq;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string yr;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ys;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime yt;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime yu;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string yv;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool yw;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool yx;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int yy;

        /// <summary>
        /// The subscriber list is kept out of serialization so bound screens are never written into
        /// the message; after deserialization it starts out null, and Notify then does nothing
        /// until a handler is added.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Kept parameterless for callers that build an empty record and fill it through the
        /// setters; every field starts at its default (0, null, false, DateTime.MinValue) until a
        /// value is set.
        /// </summary>
        public Collaborateur()
        {
        }

        [DataMember(Order = 0)]
        public int Id
        {
            get => xt; 
            set 
            {
                // Setting the current value again raises no event, so a round trip that writes
                // back unchanged data does not refresh bound screens.
                if (xt == value) return;
                xt = value;
                Notify(PropertyChangedEventArgsCache.Id);
            }
        }

        [DataMember(Order = 1)]
        public string Nom
        {
            get => xu; 
            set 
            {
                // Comparison is ordinal and case-sensitive: "dupont" and "Dupont" count as a
                // change and raise an event, while null to null raises none.
                if (string.Equals(xu, value, StringComparison.Ordinal)) return;
                xu = value;
                Notify(PropertyChangedEventArgsCache.Nom);
            }
        }

        [DataMember(Order = 2)]
        public string Prenom
        {
            get => xv; 
            set 
            {
                if (string.Equals(xv, value, StringComparison.Ordinal)) return;
                xv = value;
                Notify(PropertyChangedEventArgsCache.Prenom);
            }
        }

        [DataMember(Order = 3)]
        public string Service
        {
            get => xw; 
            set 
            {
                if (string.Equals(xw, value, StringComparison.Ordinal)) return;
                xw = value;
                Notify(PropertyChangedEventArgsCache.Service);
            }
        }

        [DataMember(Order = 4)]
        public string Matricule
        {
            get => xx; 
            set 
            {
                if (string.Equals(xx, value, StringComparison.Ordinal)) return;
                xx = value;
                Notify(PropertyChangedEventArgsCache.Matricule);
            }
        }

        [DataMember(Order = 5)]
        public string Fonction
        {
            get => xy; 
            set 
            {
                if (string.Equals(xy, value, StringComparison.Ordinal)) return;
                xy = value;
                Notify(PropertyChangedEventArgsCache.Fonction);
            }
        }

        [DataMember(Order = 6)]
        public string Adresse
        {
            get => xz; 
            set 
            {
                if (string.Equals(xz, value, StringComparison.Ordinal)) return;
                xz = value;
                Notify(PropertyChangedEventArgsCache.Adresse);
            }
        }

        [DataMember(Order = 7)]
        public string Complement
        {
            get => ya; 
            set 
            {
                if (string.Equals(ya, value, StringComparison.Ordinal)) return;
                ya = value;
                Notify(PropertyChangedEventArgsCache.Complement);
            }
        }

        [DataMember(Order = 8)]
        public string CodePostal
        {
            get => yb; 
            set 
            {
                if (string.Equals(yb, value, StringComparison.Ordinal)) return;
                yb = value;
                Notify(PropertyChangedEventArgsCache.CodePostal);
            }
        }

        [DataMember(Order = 9)]
        public string Ville
        {
            get => yc; 
            set 
            {
                if (string.Equals(yc, value, StringComparison.Ordinal)) return;
                yc = value;
                Notify(PropertyChangedEventArgsCache.Ville);
            }
        }

        [DataMember(Order = 10)]
        public string Region
        {
            get => yd; 
            set 
            {
                if (string.Equals(yd, value, StringComparison.Ordinal)) return;
                yd = value;
                Notify(PropertyChangedEventArgsCache.Region);
            }
        }

        [DataMember(Order = 11)]
        public string Pays
        {
            get => ye; 
            set 
            {
                if (string.Equals(ye, value, StringComparison.Ordinal)) return;
                ye = value;
                Notify(PropertyChangedEventArgsCache.Pays);
            }
        }

        [DataMember(Order = 12)]
        public string Telephone
        {
            get => yf; 
            set 
            {
                if (string.Equals(yf, value, StringComparison.Ordinal)) return;
                yf = value;
                Notify(PropertyChangedEventArgsCache.Telephone);
            }
        }

        [DataMember(Order = 13)]
        public string Fax
        {
            get => yg; 
            set 
            {
                if (string.Equals(yg, value, StringComparison.Ordinal)) return;
                yg = value;
                Notify(PropertyChangedEventArgsCache.Fax);
            }
        }

        [DataMember(Order = 14)]
        public string Gsm
        {
            get => yh; 
            set 
            {
                if (string.Equals(yh, value, StringComparison.Ordinal)) return;
                yh = value;
                Notify(PropertyChangedEventArgsCache.Gsm);
            }
        }

        [DataMember(Order = 15)]
        public string Email
        {
            get => yi; 
            set 
            {
                if (string.Equals(yi, value, StringComparison.Ordinal)) return;
                yi = value;
                Notify(PropertyChangedEventArgsCache.Email);
            }
        }

        [DataMember(Order = 16)]
        public bool EstVendeur
        {
            get => yj; 
            set 
            {
                if (yj == value) return;
                yj = value;
                Notify(PropertyChangedEventArgsCache.EstVendeur);
            }
        }

        [DataMember(Order = 17)]
        public bool EstCaissier
        {
            get => yk; 
            set 
            {
                if (yk == value) return;
                yk = value;
                Notify(PropertyChangedEventArgsCache.EstCaissier);
            }
        }

        [DataMember(Order = 18)]
        public bool EstControleur
        {
            get => yl; 
            set 
            {
                if (yl == value) return;
                yl = value;
                Notify(PropertyChangedEventArgsCache.EstControleur);
            }
        }

        [DataMember(Order = 19)]
        public bool EstAcheteur
        {
            get => ym; 
            set 
            {
                if (ym == value) return;
                ym = value;
                Notify(PropertyChangedEventArgsCache.EstAcheteur);
            }
        }

        [DataMember(Order = 20)]
        public bool EstChargeRecouvrement
        {
            get => yn; 
            set 
            {
                if (yn == value) return;
                yn = value;
                Notify(PropertyChangedEventArgsCache.EstChargeRecouvrement);
            }
        }

        [DataMember(Order = 21)]
        public bool EstResponsableFinancier
        {
            get => yo; 
            set 
            {
                if (yo == value) return;
                yo = value;
                Notify(PropertyChangedEventArgsCache.EstResponsableFinancier);
            }
        }

        /// <summary>
        /// Order 22 is skipped; a member added later must not reuse an Order already taken or it
        /// will shift where existing members sit in the message.
        /// </summary>
        [DataMember(Order = 23)]
        public string Facebook
        {
            get => yp; 
            set 
            {
                if (string.Equals(yp, value, StringComparison.Ordinal)) return;
                yp = value;
                Notify(PropertyChangedEventArgsCache.Facebook);
            }
        }

        [DataMember(Order = 24)]
        public string Skype
        {
            get => yq; 
            set 
            {
                if (string.Equals(yq, value, StringComparison.Ordinal)) return;
                yq = value;
                Notify(PropertyChangedEventArgsCache.Skype);
            }
        }

        [DataMember(Order = 25)]
        public string LinkedIn
        {
            get => yr; 
            set 
            {
                if (string.Equals(yr, value, StringComparison.Ordinal)) return;
                yr = value;
                Notify(PropertyChangedEventArgsCache.LinkedIn);
            }
        }

        [DataMember(Order = 26)]
        public string Createur
        {
            get => ys; 
            set 
            {
                if (string.Equals(ys, value, StringComparison.Ordinal)) return;
                ys = value;
                Notify(PropertyChangedEventArgsCache.Createur);
            }
        }

        [DataMember(Order = 27)]
        public System.DateTime DateModification
        {
            get => yt; 
            set 
            {
                // DateTime.Equals compares ticks only, so the same instant with a different Kind
                // is treated as unchanged and raises no event.
                if (System.DateTime.Equals(yt, value)) return;
                yt = value;
                Notify(PropertyChangedEventArgsCache.DateModification);
            }
        }

        [DataMember(Order = 28)]
        public System.DateTime DateCreation
        {
            get => yu; 
            set 
            {
                if (System.DateTime.Equals(yu, value)) return;
                yu = value;
                Notify(PropertyChangedEventArgsCache.DateCreation);
            }
        }

        [DataMember(Order = 29)]
        public string UtilisateurCreateur
        {
            get => yv; 
            set 
            {
                if (string.Equals(yv, value, StringComparison.Ordinal)) return;
                yv = value;
                Notify(PropertyChangedEventArgsCache.UtilisateurCreateur);
            }
        }

        [DataMember(Order = 30)]
        public bool EstEnSommeil
        {
            get => yw; 
            set 
            {
                if (yw == value) return;
                yw = value;
                Notify(PropertyChangedEventArgsCache.EstEnSommeil);
            }
        }
        
        [DataMember(Order = 31)]
        public bool EstChefVente
        {
            get => yx; 
            set 
            {
                if (yx == value) return;
                yx = value;
                Notify(PropertyChangedEventArgsCache.EstChefVente);
            }
        }

        /// <summary>
        /// Holds a plain integer key; the setter checks only for equality, so any value, including
        /// 0 or a negative number, is stored and announced.
        /// </summary>
        [DataMember(Order = 32)]
        public int IdChefVente
        {
            get => yy; 
            set 
            {
                if (yy == value) return;
                yy = value;
                Notify(PropertyChangedEventArgsCache.IdChefVente);
            }
        }

        /// <summary>
        /// Each add or remove builds a new combined delegate and swaps it in only if the field
        /// still holds the list that was read first; if another thread changed it meanwhile, the
        /// loop retries with the newer list so neither subscription is lost.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                var currentHandler = propertyChanged;
                PropertyChangedEventHandler originalHandler;
                do
                {
                    originalHandler = currentHandler;
                    // Delegate.Combine returns a new delegate and does not alter originalHandler,
                    // which keeps the compare against originalHandler meaningful.
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(originalHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newHandler, originalHandler);
                }
                while(!ReferenceEquals(currentHandler, originalHandler));
            }

            remove
            {
                var currentHandler = propertyChanged;
                PropertyChangedEventHandler originalHandler;
                do
                {
                    originalHandler = currentHandler;
                    // Removing a handler that was never added leaves the list unchanged; removing
                    // the last one sets the field back to null.
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(originalHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newHandler, originalHandler);
                }
                while(!ReferenceEquals(currentHandler, originalHandler));
            }
        }

        /// <summary>
        /// The handler is read into a local once so a concurrent remove between the null check and
        /// the call cannot cause a null dereference; any handler removed after that read can still
        /// get this one event.
        /// </summary>
        protected void Notify(PropertyChangedEventArgs eventArgs)
        {
            PropertyChangedEventHandler handler = propertyChanged;
            handler?.Invoke(this, eventArgs);
        }
    }

    
}
