using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WebServices100.Model;

namespace WebServices100.Model.DataContract
{
    /// Ceci n'est pas une datacontract car il faut prendre les DC générées par wvc
    public sealed class ListInfoLibre : List<InfoLibre>
    {
        /// <summary>
        /// Lookup by Name ignores case. An unknown key throws ArgumentException, and with duplicate
        /// names the first match wins.
        /// </summary>
        public InfoLibre this[string key]
        {
            get
            {
                if (this.Where(o => o.Name.ToLower().Equals(key.ToLower())).FirstOrDefault() == null)
                    throw new ArgumentException(string.Format("L'information libre '{0}' n'existe pas !", key));

                return this.Where(o => o.Name.ToLower().Equals(key.ToLower())).First();
            }
        }
    }
}
