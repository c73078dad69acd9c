/*
 * Constants for the audit database service.
 */
namespace Brimerel.Xcalibur.Service.Contracts.Constants
{
    public static class AuditTrailConstants
    {
        public const string FinniganDatabaseServiceName = "FinniganDatabaseService";

        /// <summary>
        /// unchecked lets this hex literal above int.MaxValue wrap to a negative int.
        /// </summary>
        public const int DbServiceNoConfiguration = unchecked((int)0x80002110);
    }
}
