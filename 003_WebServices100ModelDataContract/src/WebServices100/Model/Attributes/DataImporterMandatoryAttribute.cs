/*
 * A marker attribute with no data. Without AttributeUsage, it fits any target.
 */
using System;

namespace WebServices100.Model.Attributes
{
    public class DataImporterMandatoryAttribute : Attribute
    {
        public DataImporterMandatoryAttribute()
        {

        }
    }
}
