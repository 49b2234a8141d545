/*
 * Two control operations. Throw (Message) raises a plain System.Exception carrying the given text.
 * TryCatchFinally (Stateless) gets a state from Try, or from Catch if Try throws, and then turns
 * that state into the result with Finally.
 */
using VL.Core.Import;

namespace _VL_CoreLib_Experimental_.Control
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "E532zsaM79WPN8Rl3xJlaB", PersistentId = "dDUqRnIWkDGPn7bFqCWD1r"), global::VL.Core.CompilerServices.Name("Throw (Message)")]
        public static void Throw_Message([Pin(Name = "Message")] string Message_In)
        {
            throw new global::System.Exception(Message_In);
        }

        /// <summary>
        /// Runs Try; where it throws, Catch makes the state from the exception instead. Finally turns the state
        /// into the result in either case.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "E532zsaM79WPN8Rl3xJlaB", PersistentId = "2O3H11If97eZMKVJa95yR7"), global::VL.Core.CompilerServices.Name("TryCatchFinally (Stateless)")]
        public static void TryCatchFinally_Stateless<TState, TResult>([Pin(Name = "Try")] global::System.Func<TState> Try_In, [Pin(Name = "Catch")] global::System.Func<global::System.Exception, TState> Catch_In, [Pin(Name = "Finally")] global::System.Func<TState, TResult> Finally_In, [Pin(Name = "Result")] out TResult Result_Out)
        {
            TState state;
            try
            {
                state = Try_In();
            }
            catch (global::System.Exception exception)
            {
                state = Catch_In(exception);
            }
            // Finally runs after the try/catch rather than in a finally block, so if Catch throws,
            // Finally is skipped and the exception propagates.
            Result_Out = Finally_In(state);
        }
    }
}
