// Stand-in for the Welririx.Core framework: ResultException, an exception that carries a failed Result.
namespace Welririx.Core
{
    using global::System;

    [Serializable]
    public class ResultException : Exception
    {
        public ResultException(Result result)
            : this(result != null ? result.Description : string.Empty, result)
        {
        }

        public ResultException(string message, Result result)
            : base(message)
        {
            Result = result;
        }

        public Result Result { get; }
    }
}
