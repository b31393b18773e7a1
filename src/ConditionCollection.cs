/*
 * A concrete collection of condition components that adds no members of its own: table, key column
 * and parent-link setup all come from ConditionCollectionBase through the base constructor calls.
 */
using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using NoValidation = Welririx.Core.Attributes.NoValidationAttribute;
using Force = Welririx.Core.Validation.ForceValidationAttribute;
using AutoLoad = Welririx.Core.Business.Component.AutoLoadAttribute;
using NonDel = Welririx.Core.Attributes.NonDeletableComponent;
using NonSave = Welririx.Core.Validation.NonSaveableComponentAttribute;
using NonVal = Welririx.Core.Validation.NonValidateComponentAttribute;
using ReadOnly = Welririx.Core.Validation.ReadOnlyComponentAttribute;

namespace Welririx.CDR.BusinessLicense 
{
	[Serializable]
    public class ConditionCollection : ConditionCollectionBase, IConditionCollection
    {
        public ConditionCollection() : base() 
        {
		}

        /// <summary>
        /// Deserialization needs this constructor to reach the base's serialization constructor.
        /// </summary>
        public ConditionCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
		}
	}
}
