/*
 * Extends Article with one short data member and passes TypeArticle.Standard to the base
 * constructor; the setter skips equal values and notifies through the base NotifyPropertyChanged.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class ArticleStandard : Article
    {
        public ArticleStandard():base(TypeArticle.Standard)
        {
        }

        private short _idConditionnement;
        /// <summary>
        /// Order 99 only places this member among the class's own members, which come after the
        /// base class's members.
        /// </summary>
        [DataMember(Order = 99)]
        public short IdConditionnement
        {
            get { return _idConditionnement; }
            set
            {
                if (_idConditionnement == value)
                    return;

                _idConditionnement = value;
                NotifyPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.IdConditionnement);
            }
        }
	}
}
