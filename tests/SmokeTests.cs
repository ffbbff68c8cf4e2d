using Xunit;
namespace ProdGrupEntry.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Opens()
        {
            using (Screen s = new Screen())
            {
                Assert.NotNull(s.Find<System.Windows.Forms.TextBox>("txtGroup"));
            }
        }
    }
}
