// Stand-in for the Welririx.Core framework: the other names under which the module spells the framework's result
// codes. They share the values of ResultCode, so that a code compares equal whichever name it is read by:
// 30 a child that was not there (created new), 28011 invalid value, 28012 required, 28013 invalid record,
// 2029 not effective.
namespace Welririx.Core
{
    public static class ComponentConstants
    {
        public const long kNO_CHILD_COMPONENT_RESULT_CODE = (long)ResultCode.NullRecord;
        public const long INVALID_PROPERTY_VALUE_SET = (long)ResultCode.ComponentErrorInvalidValue;
        public const long kERRORInvalidComponentInDatabase = (long)ResultCode.ErrorInvalidRecord;
        public const long kERRORComponentNotEffective = (long)ResultCode.ErrorNotEffective;
    }

    public static class CoreMessages
    {
        public const long CP_OBJECT_NOT_LOADED_SUCCESSFULLY = (long)ResultCode.NullRecord;
        public const long CP_ERR_COMPONENT_INVALID_TYPE = (long)ResultCode.ComponentErrorInvalidValue;
        public const long CP_ERR_CHILD_CHECKING_TO_DATABASE_FAILED = (long)ResultCode.ErrorInvalidRecord;
        public const long CP_ERR_CHILD_NOT_EFFECTIVE = (long)ResultCode.ErrorNotEffective;
    }

    public static class ResultOffset
    {
        public const long ComponentInvalidValue = (long)ResultCode.ComponentErrorInvalidValue;
    }

    public enum CoreResultCodes : long
    {
        Component_ErrorInvalidValue = ResultCode.ComponentErrorInvalidValue,
        Component_ErrorNotEffective = ResultCode.ErrorNotEffective
    }

    public static class ResultMessages
    {
        public const long SetDataValue_TypeMismatch = (long)ResultCode.ComponentErrorInvalidValue;
    }

    public enum ResultMessage : long
    {
        Component_ErrorInvalidValue = ResultCode.ComponentErrorInvalidValue
    }

    public enum SystemResultCode : long
    {
        ComponentErrorInvalidValue = ResultCode.ComponentErrorInvalidValue
    }

    public static class BusinessClassException
    {
        public const long ERR_BC_CHILD_NOT_FOUND = (long)ResultCode.NullRecord;
        public const long ERR_BC_PROPERTY_INVALID_TYPE = (long)ResultCode.ComponentErrorInvalidValue;
    }

    public static class ComponentException
    {
        public const long ERR_COMPONENT_COLLECTION_BAD_CHILD = (long)ResultCode.ErrorInvalidRecord;
        public const long ERR_COMPONENT_CHECKIN_NOT_EFFECTIVE = (long)ResultCode.ErrorNotEffective;
    }

    public static class ValidationException
    {
        public enum ValidationErrorNumbers : long
        {
            InvalidValue = ResultCode.ComponentErrorInvalidValue
        }
    }
}

namespace Welririx.Core
{
    public enum BLReturnCode : long
    {
        InvalidArgument = ResultCode.ComponentErrorInvalidValue,
        AddError = ResultCode.Component_AddError,
        UpdateError = ResultCode.Component_UpdateError,
        DeleteError = ResultCode.Component_DeleteError
    }

    /// <summary>Error code groups: ERRORS is the base that a component adds its error source to.</summary>
    public enum Errors : long
    {
        ERRORS = 4000000,
        ERRORDATEWITHINPARENT = 4000900,
        UNEXPECTED = 4000999
    }
}

namespace Welririx.Core.Messages
{
    public static class MessageId
    {
        public static class Component
        {
            public const long ErrorInvalidValue = (long)ResultCode.ComponentErrorInvalidValue;
        }
    }
}

namespace Welririx.Core.Business
{

    public enum ComponentResultCode : long
    {
        ErrorInvalidValue = ResultCode.ComponentErrorInvalidValue,
        ErrorRequired = ResultCode.ErrorRequired,
        ErrorInvalidRecord = ResultCode.ErrorInvalidRecord,
        ErrorNotEffective = ResultCode.ErrorNotEffective
    }
}
