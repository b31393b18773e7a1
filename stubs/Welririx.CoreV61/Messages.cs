// Stand-in for the Welririx.Core framework (its V6.1 message codes, namespace Welririx.CoreV61): the names under
// which some generated classes spell the framework's result codes (see Welririx.Core.ResultCode).
namespace Welririx.CoreV61
{
    using Welririx.Core;

    public static class Messages
    {
        public const long ChildReferenceTableBlankKey = (long)ResultCode.NullRecord;
        public const long ComponentErrorInvalidSetValue = (long)ResultCode.ComponentErrorInvalidValue;
        public const long ComponentErrorNotEffective = (long)ResultCode.ErrorNotEffective;
    }
}
