/*
 * Serializable collection that only forwards both constructors to LogTypeCollectionBase, which
 * binds it to table LICLOGTYPE keyed on CODE and sets default values.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Security;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
    [Serializable()]
    public class LogTypeCollection : Welririx.CDR.BusinessLicense.LogTypeCollectionBase, Welririx.CDR.BusinessLicense.ILogTypeCollection
    {
        public LogTypeCollection() : base()
        {
        }

        /// <summary>
        /// Deserialization constructor, whose base rebuilds the CODE key column.
        /// </summary>
        public LogTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
