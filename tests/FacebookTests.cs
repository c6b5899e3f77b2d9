/*
 * Runs the Facebook login flow end to end on the simulated phone. LoginAsync opens a login URI and
 * waits; the Facebook app's answer then arrives as a protocol navigation on the root frame and
 * completes the pending task. The access token and its expiry are kept in EncryptedStore under ATK
 * and ATKE, and Init reads them back. The gateway is one shared instance, so tests start logged
 * out and log out or remove the keys when done.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Facebook;
using Facebook.Client;
using Seltalio.Plugins.Facebook;
using Seltalio.Plugins.Utility;
using SubwaySurf;
using Xunit;

namespace Tests
{
    public class FacebookTests
    {
        private static FacebookGateway Gateway
        {
            // Returns the one shared gateway, so any state left on it carries into the next test.
            get { return FacebookGateway.Instance; }
        }

        /// <summary>
        /// The app started by a player who is not logged in.
        /// </summary>
        private static App StartLoggedOut()
        {
            var app = Phone.Start();
            // Logging out first clears any token an earlier test stored. Init then sets app id
            // 123, which also appears in the reply scheme and in client_id.
            Gateway.LogoutAsync().Wait();
            Gateway.Init("123");
            return app;
        }

        /// <summary>
        /// The Facebook app's reply, as the phone opens this app with it.
        /// </summary>
        private static Uri Reply(string fields)
        {
            // Wraps the reply as the phone delivers it: the msft-123 URI with its fields is
            // escaped into the encodedLaunchUri query of a /Protocol navigation.
            return new Uri("/Protocol?encodedLaunchUri=" + Uri.EscapeDataString("msft-123://authorize/?" + fields), UriKind.Relative);
        }

        private static string State()
        {
            // Reads the state value from the login URI just opened, so a reply can echo it back
            // and be accepted.
            return System.Web.HttpUtility.ParseQueryString(FacebookSessionClient.LoginUri.Query)["state"];
        }

        private static LoginResult Finished(Task<LoginResult> login)
        {
            // Five seconds bounds the wait, so a login that never completes fails the test instead
            // of hanging.
            Assert.True(login.Wait(5000));
            return login.Result;
        }

        [Fact]
        public void InitRestoresTheSavedTokenAndExpiry()
        {
            Phone.Start();
            var expiry = new DateTime(2030, 1, 2, 3, 4, 5);
            EncryptedStore.Put("ATK", "saved");
            // The expiry is stored as invariant-culture text, which Init is expected to parse back
            // to the same DateTime.
            EncryptedStore.Put("ATKE", expiry.ToString(CultureInfo.InvariantCulture));

            Gateway.Init("123");

            Assert.Equal("saved", Gateway.AccessToken);
            Assert.Equal(expiry, Gateway.AccessTokenExpiry);
            Gateway.LogoutAsync().Wait();
        }

        [Fact]
        public void LoginThroughTheFacebookAppSetsAndSavesTheToken()
        {
            var app = StartLoggedOut();
            var login = Gateway.LoginAsync();
            // The task stays pending until a reply arrives.
            Assert.False(login.IsCompleted);
            Assert.Contains("client_id=123", FacebookSessionClient.LoginUri.Query);

            app.RootFrame.Navigate(Reply("access_token=fresh&expires_in=3600&state=" + State()));

            var session = Finished(login).session;
            Assert.Equal("fresh", session.AccessToken);
            // After the reply, the frame ends on MainPage rather than staying on the protocol URI.
            Assert.IsType<MainPage>(app.RootFrame.Content);
            Assert.True(Gateway.lastOAuthResultUpdatedToken);
            Assert.Equal("fresh", EncryptedStore.Get("ATK"));
            // A second login while a token is held completes at once with the same token and
            // expiry, without another round trip.
            var again = Gateway.LoginAsync();
            Assert.True(again.IsCompleted);
            Assert.Equal("fresh", again.Result.session.AccessToken);
            Assert.Equal(session.Expires, again.Result.session.Expires);
        }

        [Fact]
        public void AnErrorReplyCompletesTheLoginWithTheFacebookError()
        {
            var app = StartLoggedOut();
            var login = Gateway.LoginAsync();

            // The error fields map one to one onto the result's error, with the code and subcode
            // parsed to numbers.
            app.RootFrame.Navigate(Reply("error=access_denied&error_code=200&error_subcode=458&error_description=Permissions error&state=" + State()));

            var result = Finished(login);
            Assert.Null(result.session);
            Assert.False(result.canceled);
            Assert.Equal("Permissions error", result.error.message);
            Assert.Equal("access_denied", result.error.errorType);
            Assert.Equal(200, result.error.errorCode);
            Assert.Equal(458, result.error.errorSubcode);
        }

        [Fact]
        public void AnotherNavigationCancelOrReturningToThePageCancelsTheLogin()
        {
            var app = StartLoggedOut();
            // Each of these must complete a pending login as canceled: navigating elsewhere,
            // calling Cancel, or returning to the page with Resume.
            var cancellations = new List<Action>
            {
                () => app.RootFrame.Navigate(new Uri("/MainPage.xaml?from=tile", UriKind.Relative)),
                () => Gateway.Cancel(),
                () => app.RootFrame.Resume()
            };
            foreach (var cancel in cancellations)
            {
                var login = Gateway.LoginAsync();
                cancel();
                var result = Finished(login);
                Assert.True(result.canceled);
                Assert.Null(result.session);
            }
            Assert.False(Gateway.IsLoggedIn);
        }

        [Fact]
        public void AReplyWithAnotherStateIsNeitherTakenNorAnError()
        {
            var app = StartLoggedOut();
            var login = Gateway.LoginAsync();

            // A state that doesn't match the pending login is ignored. The login completes with no
            // session, no error and no cancel flag, and nothing is saved.
            app.RootFrame.Navigate(Reply("access_token=forged&expires_in=3600&state=other"));

            var result = Finished(login);
            Assert.Null(result.session);
            Assert.Null(result.error);
            Assert.False(result.canceled);
            Assert.False(Gateway.IsLoggedIn);
            Assert.Null(EncryptedStore.Get("ATK"));
        }

        [Fact]
        public void ASecondLoginWhileOneWaitsIsRefused()
        {
            StartLoggedOut();
            var first = Gateway.LoginAsync();

            // Only one login may wait at a time. The second completes at once with an error, and
            // the first keeps waiting until Cancel.
            var second = Gateway.LoginAsync();

            Assert.Equal("Already logging in or not initialized", Finished(second).error.message);
            Gateway.Cancel();
            Assert.True(Finished(first).canceled);
        }

        [Fact]
        public void AReplyWithNoLoginWaitingStillSavesItsToken()
        {
            var app = StartLoggedOut();

            // With no login waiting, the state 1 matches nothing, yet the token is still saved.
            // The keys are removed afterwards so the token does not carry into other tests.
            app.RootFrame.Navigate(Reply("access_token=late&expires_in=60&state=1"));

            Assert.Equal("late", EncryptedStore.Get("ATK"));
            EncryptedStore.Remove("ATK");
            EncryptedStore.Remove("ATKE");
        }

        [Fact]
        public void LogoutTellsTheFacebookAppAndForgetsTheToken()
        {
            var app = StartLoggedOut();
            Gateway.LoginAsync();
            app.RootFrame.Navigate(Reply("access_token=fresh&expires_in=3600&state=" + State()));

            Assert.True(Gateway.LogoutAsync().Result);

            // Logout also clears the login URI and both stored keys.
            Assert.Null(FacebookSessionClient.LoginUri);
            Assert.False(Gateway.IsLoggedIn);
            Assert.Null(EncryptedStore.Get("ATK"));
            Assert.Null(EncryptedStore.Get("ATKE"));
        }

        [Fact]
        public async Task GraphRequestsGoThroughTheClientByMethod()
        {
            StartLoggedOut();
            // Without a token, a graph call fails with an OAuth exception.
            await Assert.ThrowsAsync<FacebookOAuthException>(() => Gateway.GraphRequest("me", null, "GET"));
            EncryptedStore.Put("ATK", "token");
            Gateway.Init("123");

            // The method name is matched without regard to case: post, Get and GET all work, and
            // DELETE returns true.
            var posted = (IDictionary<string, object>)await Gateway.GraphRequest("me/feed", new Dictionary<string, object> { { "message", "hi" } }, "post");
            var id = (string)posted["id"];
            var read = (IDictionary<string, object>)await Gateway.GraphRequest(id, null, "Get");
            Assert.Equal("hi", read["message"]);
            Assert.Equal(true, await Gateway.GraphRequest(id, null, "DELETE"));
            // Reading the deleted object fails with an API exception. PUT is refused with an
            // ArgumentNullException naming httpMethod.
            await Assert.ThrowsAsync<FacebookApiException>(() => Gateway.GraphRequest(id, null, "GET"));
            var bad = await Assert.ThrowsAsync<ArgumentNullException>(() => Gateway.GraphRequest(id, null, "PUT"));
            Assert.Equal("httpMethod", bad.ParamName);
            await Gateway.LogoutAsync();
        }
    }
}
