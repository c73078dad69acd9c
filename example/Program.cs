/*
 * Runs each command-line word through an UpperCaseExecutor and prints the upper-case result, then
 * runs one more job with an already cancelled token. Errors from blank words are collected in a
 * JobErrors instance and do not stop the loop. At the end the program prints whether any error
 * occurred and builds an audit item whose data is "Yes" only when every word succeeded.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Brimerel.Xcalibur.Common.Models.Queue;
using Brimerel.Xcalibur.Service.Contracts.DataModel;
using Brimerel.Xcalibur.Service.Contracts.Queue;

namespace Example
{
    /// <summary>
    /// Runs each word given on the command line as a job, collects the errors and audits the run.
    /// </summary>
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            var errors = new JobErrors();
            foreach (var word in args)
            {
                using (var executor = new UpperCaseExecutor(word))
                {
                    try
                    {
                        // Process hands the JobItem to ProcessAsyncInternal, which ignores it; the
                        // result is the word in upper case, e.g. "abc" prints "ABC".
                        Console.WriteLine(await executor.Process(new JobItem(), CancellationToken.None, null));
                    }
                    catch (ArgumentException ex)
                    {
                        // Assigning appends rather than replaces, so two blank words leave two
                        // messages on separate lines.
                        errors.ErrorMessage = ex.Message;
                    }
                }
            }

            using (var executor = new UpperCaseExecutor("cancelled"))
            {
                try
                {
                    // The token is cancelled before the call, so Process throws
                    // OperationCanceledException without running the job and "cancelled" is never
                    // upper-cased.
                    await executor.Process(new JobItem(), new CancellationToken(true), null);
                }
                catch (OperationCanceledException)
                {
                    Console.WriteLine("The job was cancelled before it started.");
                }
            }

            Console.WriteLine($"HasError: {errors.HasError}");
            if (errors.HasError)
            {
                Console.WriteLine(errors.ErrorMessage);
            }

            // ModifyYesNo stores "Yes" for true and "No" for false, so one failed word makes the
            // audit data "No".
            var audit = AuditItem.ModifyYesNo("Example run", !errors.HasError);
            // With no errors this prints "Modify Example run Yes".
            Console.WriteLine($"{audit.Type} {audit.ItemChanged} {audit.Data}");
        }
    }

    /// <summary>
    /// Turns its word into upper case on the background task of JobExecutorBase.
    /// </summary>
    public class UpperCaseExecutor : JobExecutorBase
    {
        private readonly string _word;

        public UpperCaseExecutor(string word)
        {
            _word = word;
        }

        protected override string ProcessAsyncInternal(JobItem jobItem, CancellationToken cancellationToken, IProgress<ProgressChangedEventArgs> progress)
        {
            // This also catches null and an empty argument such as "", and the message names the
            // word in quotes, so HasError still becomes true.
            if (String.IsNullOrWhiteSpace(_word))
            {
                throw new ArgumentException($"The job for \"{_word}\" has no word to process.");
            }
            // The invariant culture keeps the result independent of the machine's locale.
            return _word.ToUpperInvariant();
        }
    }

    /// <summary>
    /// Collects the message of each failed job.
    /// </summary>
    public class JobErrors : SvcErrors
    {
    }
}
