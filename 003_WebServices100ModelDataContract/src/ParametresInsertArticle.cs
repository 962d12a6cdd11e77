/*
 * Bundles an Article, a boolean flag, an optional Guid and two ParametresEnumereGamme objects into
 * one data contract serialized in Order 0 to 4. Each setter returns early when the new value
 * equals the held one, and otherwise stores it and raises PropertyChanged with an args object from
 * PropertyChangedEventArgsCache. The nested objects raise their own PropertyChanged events, and
 * this class does not forward changes made inside them.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class ParametresInsertArticle : INotifyPropertyChanged
    {
        /// <summary>
        /// Declared as the base type, so an ArticleGamme or ArticleStandard can be assigned; the
        /// check uses Article's Equals, which compares references unless Article overrides it.
        /// </summary>
        private Article _article;
        [DataMember(Order = 0)]
        public Article Article
        {
            get { return _article; }
            set
            {
                if (object.Equals(_article, value))
                    return;

                _article = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.Article);
            }
        }

        private bool _useSageProcess;
        [DataMember(Order = 1)]
        public bool UseSageProcess
        {
            get { return _useSageProcess; }
            set
            {
                if (_useSageProcess == value)
                    return;

                _useSageProcess = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.UseSageProcess);
            }
        }

        private Guid? _guidCreateur;
        [DataMember(Order = 2)]
        public Guid? GuidCreateur
        {
            get { return _guidCreateur; }
            set
            {
                // Null means no value: Nullable.Equals makes null to null a no-op and null to any
                // Guid a change.
                if (Nullable.Equals(_guidCreateur, value))
                    return;
                _guidCreateur = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.GuidCreateur);
            }
        }

        private ParametresEnumereGamme _parametresEnumereGamme1;
        [DataMember(Order = 3)]
        public ParametresEnumereGamme ParametresEnumereGamme1
        {
            get { return _parametresEnumereGamme1; }
            set
            {
                // ParametresEnumereGamme does not override Equals, so this compares references: a
                // new instance with identical contents still raises the event.
                if (object.Equals(_parametresEnumereGamme1, value))
                    return;

                _parametresEnumereGamme1 = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.ParametresEnumereGamme1);
            }
        }

        private ParametresEnumereGamme _parametresEnumereGamme2;
        [DataMember(Order = 4)]
        public ParametresEnumereGamme ParametresEnumereGamme2
        {
            get { return _parametresEnumereGamme2; }
            set
            {
                if (object.Equals(_parametresEnumereGamme2, value))
                    return;

                _parametresEnumereGamme2 = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.ParametresEnumereGamme2);
            }
        }

        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
	}
}
