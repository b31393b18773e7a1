using System;
using System.Reflection.Emit;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Business.Validation;
using Welririx.Core.ComponentMonikers;
using Welririx.Core.Data;
using Welririx.Core.Localization;
using Welririx.Core.Reflection;
using Welririx.Core.ServiceTypes;
using Welririx.Core.Util.TypeConverters;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// The LicenseDetailLogCollection class holds LicenseDetailLog component objects and is derived from LicenseDetailLogCollectionBase.
    /// </summary>
    /// <remarks>
    /// 	<para>
    /// Log for changes made on license details.
    /// 	</para>
    /// </remarks>
    /// <example>This component can be used like any other .Net class. For example, you can use the following Microsoft.NET languages:
    ///         <para><b>Visual C#</b></para>
    /// <para><code>LicenseDetailLogCollection componentColl = new LicenseDetailLogCollection();</code></para>
    /// </example>
    [Serializable()]
    public class LicenseDetailLogCollection : LicenseDetailLogCollectionBase, ILicenseDetailLogCollection
    {
        /// <summary>
        /// This method initializes a new instance of the LicenseDetailLogCollection Class.
        /// </summary>
        public LicenseDetailLogCollection() : base() { }

        /// <summary>
        /// This method initializes a new instance of the LicenseDetailLogCollection Class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        public LicenseDetailLogCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
