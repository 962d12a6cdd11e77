/*
 * Extends Article with two integer data members and passes TypeArticle.Gamme to the base
 * constructor; setters skip equal values and notify through the base NotifyPropertyChanged.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class ArticleGamme : Article
    {
        /// <summary>
        /// DataContractSerializer does not run constructors when it deserializes, so this fixed
        /// type is applied only to instances created in code.
        /// </summary>
        public ArticleGamme() : base(TypeArticle.Gamme)
        {
		}

        private int _idGamme1;
        /// <summary>
        /// Derived-class members are serialized after all of the base class's members whatever
        /// their Order, so 99 and 100 only order these two against each other.
        /// </summary>
        [DataMember(Order = 99)]
        public int IdGamme1
        {
            get { return _idGamme1; }
            set
            {
                if (_idGamme1 == value)
                    return;

                _idGamme1 = value;
                NotifyPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.IdGamme1);
            }
        }

        private int _idGamme2;
        [DataMember(Order = 100)]
        public int IdGamme2
        {
            get { return _idGamme2; }
            set
            {
                if (_idGamme2 == value)
                    return;

                _idGamme2 = value;
                NotifyPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.IdGamme2);
            }
        }
	}
}
