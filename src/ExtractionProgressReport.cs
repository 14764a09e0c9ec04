/*
 * Carries one progress snapshot: a whole-number percentage and a status text.
 */
namespace Talvaria
{
    class ExtractionProgressReport
    {
        /// <summary>
        /// Any int is accepted; nothing limits it to 0–100.
        /// </summary>
        public int percentageComplete { get; set; }
        public string statusMessage { get; set; }
    }
}
