/*
 * Turns an exception and its nested inner exceptions into one multi-line string. The public
 * overload starts at depth zero, and the private overload recurses one level deeper per inner
 * exception. It follows every entry of AggregateException.InnerExceptions, or otherwise the single
 * InnerException.
 */
using System;
using System.Linq;

namespace Rentadex.Bellelor.ExceptionManagement
{
    public static class ExceptionMessageExtracter
    {
        #region #Private

            private static string GetFullExceptionMessage(this Exception exception, int exceptionLevel, bool applyIndentation)
            {
                // Depth 2 gives two tabs; with indentation off the prefix is null, which
                // concatenates as empty text.
                string indentation = applyIndentation ?new string('\t', exceptionLevel): null;
                if (exception != null)
                {
                    string newLine = Environment.NewLine;
                    // Replacing each "\n" with "\n" plus the prefix keeps the later lines of a
                    // multi-line message at the same depth as its first line.
                    string extractedMessage = string.Join(newLine, new[] { indentation + exception.Message.Replace("\n", "\n" + indentation) }.Concat((exception as AggregateException)?.InnerExceptions.Select(innerException =>
                         GetFullExceptionMessage(innerException, exceptionLevel + 1, applyIndentation)
                 ) ?? new[] { GetFullExceptionMessage(exception.InnerException, exceptionLevel + 1, applyIndentation) })
                    );

                    return extractedMessage;
                }
                return null;
            }

        #endregion

        #region #Public

            public static string GetFullExceptionMessage(this Exception exception, bool applyIndentation = true)
            {
                return GetFullExceptionMessage(exception, 0, applyIndentation);
            }

        #endregion
    }
}
