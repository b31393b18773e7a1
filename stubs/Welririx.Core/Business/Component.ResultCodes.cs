// Stand-in for the Welririx.Core framework: the result code names that components use (nested in
// Component, so the generated classes name them without a qualifier). The generated classes spell the
// code of "a value of the wrong type" in several ways; all of them are ResultCode.Component_ErrorInvalidValue.
namespace Welririx.Core.Business
{
	public abstract partial class Component
	{
		public static class MsgCodes
		{
			public const long Component_ErrorInvalidValue = (long)ResultCode.Component_ErrorInvalidValue;
		}

		public static class ComponentBaseResults
		{
			public const long INVALIDTYPE_SETANDINSERTDB = (long)ResultCode.Component_ErrorInvalidValue;
		}

		public static class ResourceID
		{
			public const long Core_Component_SetDataValue_InvalidType = (long)ResultCode.Component_ErrorInvalidValue;
		}

		public static class ResultId
		{
			public const long BR_COMPONENT_ERROR_INVALID_VALUE = (long)ResultCode.Component_ErrorInvalidValue;
			public const long BR_COMPONENT_ERROR = (long)ResultCode.Component_AddError;
		}

		public static class GlobalConstants
		{
			public const long COMPONENTERRORINVALIDVALUE = (long)ResultCode.Component_ErrorInvalidValue;
		}

		public static class ComponentMessages
		{
			public const long ERROR_COMPONENT_VALUE_INVALID = (long)ResultCode.Component_ErrorInvalidValue;
		}

		public static class WelririxExceptions
		{
			public const long INVALID_DATA_TYPE = (long)ResultCode.Component_ErrorInvalidValue;
		}

		public static class ResultsCodes
		{
			public const long NOT_EFFECTIVE = (long)ResultCode.ErrorNotEffective;
			/// <summary>An error whose text the component formatted itself.</summary>
			public const long LOCALLY_FORMATTED_ERROR = (long)ResultCode.ErrorInvalidRecord;
		}

		public static class ResultValueEnum
		{
			public const long LSDReturnCode_DataTypeMismatch = (long)ResultCode.Component_ErrorInvalidValue;
			/// <summary>Nothing was found (also GetChild's "child created").</summary>
			public const long LSDReturnCode_StatementReturnedNoRows = (long)ResultCode.NullRecord;
			public const long BusinessComponent_PropertyNotEffectiveError = (long)ResultCode.ErrorNotEffective;
			public const long InspectionDetailLog_ErrorMsgs_InspectionDetailLogKeyRequired = (long)ResultCode.ErrorRequired;
			public const long InspectionDetailLog_ErrorMsgs_InvalidInspectionDetail = (long)ResultCode.ErrorInvalidRecord;
		}

		/// <summary>Codes of rule results: a child that GetChild had to create.</summary>
		public static class BusinessRule
		{
			public const long RULE_NEW_CHILD_CREATED = (long)ResultCode.NullRecord;
		}

		public static class RES
		{
			public const long E_CLASS_LOAD_FAILED = (long)ResultCode.ErrorInvalidRecord;
		}

		/// <summary>Message keys: a key is used as given.</summary>
		public static class MessageTag
		{
			public static string Generate(string key)
			{
				return key;
			}
		}
	}
}
