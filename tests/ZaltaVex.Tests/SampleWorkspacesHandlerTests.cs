/*
 * Tests of the rule that names a copied sample workspace: the first numbered name not yet in
 * MyWork. WorkspaceType is not set here, since its setter starts a copy that needs WPF.
 */
using System.IO;
using Xunit;

namespace ZaltaVex.Tests
{
    public class SampleWorkspacesHandlerTests
    {
        [Fact]
        public void ObtainTargetSampleWorkspaceName_SkipsNumbersAlreadyInMyWork()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            SampleWorkspacesHandler.PlatformRootDir = root;
            SampleWorkspacesHandler.AssetName = "Stock";
            Directory.CreateDirectory(SampleWorkspacesHandler.WorkspaceDestinationDir);
            File.WriteAllText(Path.Combine(SampleWorkspacesHandler.WorkspaceDestinationDir, "Stock1.tsw"), "");
            File.WriteAllText(Path.Combine(SampleWorkspacesHandler.WorkspaceDestinationDir, "Stock2.tsw"), "");
            try
            {
                Assert.Equal("Stock3", SampleWorkspacesHandler.ObtainTargetSampleWorkspaceName());
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
