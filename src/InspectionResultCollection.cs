#region Using Directives

using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Exceptions.Services;
using Welririx.Core.Utility.Security;
using Welririx.Core.Utility.Collections;
using Welririx.Core.Utility.Logging;
using Welririx.Core.Utility.Security;
using Welririx.Core.Security;
using System.CodeDom.Compiler;

#endregion

namespace Welririx.CDR.BusinessLicense
{
    #region InspectionResult

    
    /// <summary>
    /// This defines the object InspectionResultCollection for the InspectionResultBase object.
    /// 
    /// </summary>
    [Serializable]
    public class InspectionResultCollection : InspectionResultCollectionBase, IInspectionResultCollection
    {
        /// <summary>
        /// Constructor for InspectionResultCollection
        /// </summary>
        
        public InspectionResultCollection() : 
                base()
        {
        }

        /// <summary>
        /// Constructor for InspectionResultCollection
        /// </summary>
        public InspectionResultCollection( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : 
                base(info, context)
        {
        }
    }
    #endregion

}
