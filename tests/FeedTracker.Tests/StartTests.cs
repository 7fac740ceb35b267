using Xunit;

namespace FeedTracker.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartShowsTheEulaThenRegistration()
        {
            using (var phone = new Phone())
            {
                string screen = phone.Run("tap ACCEPT", "back");
                int eula = screen.IndexOf("== End User License Agreement ==");
                int registration = screen.IndexOf("== Registration ==");
                Assert.True(eula >= 0 && registration > eula, screen);
                Assert.Contains("registration_btnRegister Button \"REGISTER\"", screen);
            }
        }
    }
}
