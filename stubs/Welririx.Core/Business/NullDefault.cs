// Stand-in for the Welririx.Core framework: NullDefault, the values that stand for "no value" (database NULL).
using System;

namespace Welririx.Core.Business
{
    public static class NullDefault
    {
        public const string StringDefault = "";
        public const int IntDefault = int.MinValue;
        public const short ShortDefault = short.MinValue;
        public const double DoubleDefault = double.MinValue;
        public static readonly DateTime DateTimeDefault = DateTime.MinValue;
    }
}
