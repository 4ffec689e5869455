using System;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The sample companies that stubs/sage/start.sh writes; the tests that read them run one at a
    /// time, since the program keeps the open file in static state.
    /// </summary>
    [CollectionDefinition("Sage", DisableParallelization = true)]
    public class SageFixture
    {
        public static readonly string Folder = Environment.GetEnvironmentVariable("MULTI100_SAGE_DIR") ?? "/tmp/multi100-sage";
        public static readonly string AcmeFile = Path.Combine(Folder, "ACME.mae");
        public static readonly string BetaFile = Path.Combine(Folder, "BETA.mae");
    }
}
