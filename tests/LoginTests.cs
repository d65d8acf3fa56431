/*
 * Drives the login screen through Program.BuildLoginScreen, the static Session fields, PlayerPrefs
 * and a local Server that answers each request path with a chosen reply. Screen resets the saved
 * preferences and the Session state before building, so each test starts from the same point, and
 * MonoBehaviour.RunFrames advances time so that requests, coroutines and Invoke calls finish
 * before the asserts run. The tests cover the club lookup followed by login, refused and
 * unanswered requests, restoring and saving remembered fields, dropdown and panel handling,
 * parsing the club reply, and reading server JSON replies. Because this state is static, the tests
 * depend on parallel runs being turned off assembly-wide in Scene.cs.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LoginTests
{
    /// <summary>
    /// Clears saved preferences and login state, builds the screen and activates both the
    /// BingoController and the login object; running 0.02 seconds lets their start-up code run
    /// before the caller sets any field.
    /// </summary>
    static LoginController Screen()
    {
        PlayerPrefs.DeleteAll();
        Session.isLoggedIn = false;
        Session.serverUrl = string.Empty;
        // A freshly built screen shows this label in the club input, as StartRestoresSavedValues
        // checks.
        Session.clubLabel = "77 n Clube";
        LoginController login = Program.BuildLoginScreen();
        login.Session.gameObject.SetActive(true);
        login.gameObject.SetActive(true);
        MonoBehaviour.RunFrames(0.02f);
        return login;
    }

    /// <summary>
    /// Starts a server and disposes it at once, returning the address of a stopped listener, so
    /// requests sent there get no answer.
    /// </summary>
    static string Closed()
    {
        using (Server server = new Server(path => ""))
            return server.Address;
    }

    [Fact]
    public void LoginAsksClubThenServer()
    {
        // The reply to the club path "/123" embeds the server's own address, which is only known
        // after construction, so the lambda reads the captured variable assigned just below; the
        // game splits that reply on '1', taking address + "s/" as the server URL and "Clube" as
        // the club name.
        string address = null;
        using (Server server = new Server(path => path == "/123" ? address + "s/1Clube"
            : path.StartsWith("/s/pmde") ? "{\"error\":0,\"data\":\"tok\"}" : ""))
        {
            address = server.Address;
            // The club lookup goes to Session.channel, so the club text "123" arrives here as the
            // path "/123".
            Session.channel = address;
            LoginController login = Screen();
            login.ClubInput.text = "123";
            login.LoginInput.text = "ana";
            login.PasswordInput.text = "pw";

            // doLogin first looks up the club and then logs in against the server URL from that
            // reply; 0.2 seconds leaves time for both requests.
            login.doLogin();
            MonoBehaviour.RunFrames(0.2f);

            Assert.True(Session.isLoggedIn);
            Assert.False(login.Session.LoginFailed);
            Assert.Equal("ana", Session.User);
            Assert.Equal("tok", Session.token);
            Assert.Equal(server.Address + "s/", Session.serverUrl);
            Assert.StartsWith("Clube", login.ClubInput.text);
            Assert.False(login.LoginButtons[0].interactable);
            // Exactly one login request is expected; it carries the user name and the salted
            // password hash, and it ends with the device id.
            string request = server.Paths.Single(path => path.StartsWith("/s/pmde"));
            Assert.Contains("ana", request);
            Assert.Contains(Session.HashWithSalt("pw"), request);
            Assert.EndsWith(Session.deviceId, request);
        }
    }

    [Fact]
    public void LoginRefusedOrUnansweredIsShown()
    {
        // Every path answers with error 3, so the login is refused and its data text becomes the
        // shown message.
        using (Server server = new Server(path => "{\"error\":3,\"data\":\"bad password\"}"))
        {
            LoginController login = Screen();
            BingoController bingo = login.Session;
            Session.serverUrl = server.Address;
            bingo.StartLogin("ana", "pw", "Clube", "");
            MonoBehaviour.RunFrames(0.1f);
            Assert.True(bingo.LoginFailed);
            Assert.False(Session.isLoggedIn);
            Assert.Equal("bad password", bingo.Messages.MessageText.text);

            // logOff clears the failed flag so the second attempt is judged on its own; the closed
            // address gives no answer and a message other than the server's text.
            bingo.logOff();
            Assert.False(bingo.LoginFailed);
            Session.serverUrl = Closed();
            bingo.StartLogin("ana", "pw", "Clube", "");
            MonoBehaviour.RunFrames(0.1f);
            Assert.True(bingo.LoginFailed);
            Assert.NotEqual("bad password", bingo.Messages.MessageText.text);
        }
    }

    [Fact]
    public void ClubLookupFailureOrEmptyClubIsShown()
    {
        // With the lookup address closed, doLogin shows the message box with text starting with
        // GetLabel03 and does not log in.
        Session.channel = Closed();
        LoginController login = Screen();
        login.ClubInput.text = "123";
        login.doLogin();
        MonoBehaviour.RunFrames(0.1f);
        Assert.True(login.Session.Messages.gameObject.activeSelf);
        Assert.StartsWith(LocalizedStrings.GetLabel03(), login.Session.Messages.MessageText.text);
        Assert.False(Session.isLoggedIn);

        // An empty club sets the status text at once, without any frames being run.
        login.ClubInput.text = string.Empty;
        login.doLogin();
        Assert.NotEmpty(login.StatusText.text);
    }

    [Fact]
    public void StartRestoresSavedValues()
    {
        // With nothing saved, the club input shows Session.clubLabel with its panel hidden, and
        // the login field and the remember toggle start empty and off.
        LoginController fresh = Screen();
        Assert.True(fresh.ClubInput.gameObject.activeSelf);
        Assert.False(fresh.ClubPanel.activeSelf);
        Assert.Equal(Session.clubLabel, fresh.ClubInput.text);
        Assert.Empty(fresh.LoginInput.text);
        Assert.False(fresh.RememberToggle.isOn);

        // Values saved under the bhf keys are read back by the start-up of a newly built screen,
        // which also sets Session.serverUrl from the saved server entry.
        PrefsHelper.SetFlag(StringDecoder.bhf(""), true);
        PlayerPrefs.SetString(StringDecoder.bhf("jG9naW4="), "ana");
        PlayerPrefs.SetString(StringDecoder.bhf("k2VuaGE="), "pw");
        PlayerPrefs.SetString(StringDecoder.bhf("kmV2ZW5kYQ=="), "rev");
        PlayerPrefs.SetString(StringDecoder.bhf("k2VydmVyMg=="), "http://server/");
        LoginController saved = Program.BuildLoginScreen();
        saved.gameObject.SetActive(true);
        MonoBehaviour.RunFrames(0.02f);

        Assert.Equal("ana", saved.LoginInput.text);
        Assert.Equal("pw", saved.PasswordInput.text);
        Assert.Equal("rev", saved.ResellerInput.text);
        Assert.True(saved.RememberToggle.isOn);
        Assert.Equal("http://server/", Session.serverUrl);
    }

    [Fact]
    public void RememberedLoginKeepsNoPassword()
    {
        // esperaLogin runs with Session.isLoggedIn already true, so it saves the remembered login,
        // while the password key read back through bhd stays empty.
        LoginController login = Screen();
        login.LoginInput.text = "ana";
        login.PasswordInput.text = "pw";
        login.RememberToggle.isOn = true;
        Session.isLoggedIn = true;
        login.Invoke("esperaLogin", 0f);
        MonoBehaviour.RunFrames(0.02f);
        Assert.Equal("ana", PlayerPrefs.GetString(StringDecoder.bhd("S29naW4=")));
        Assert.Empty(PlayerPrefs.GetString(StringDecoder.bhd("VGVuaGE=")));
    }

    [Fact]
    public void OnEnableFillsDropdownsFromSavedClubs()
    {
        // The screen is disabled first so that enabling it again runs its enable code after the
        // saved clubs are written: a count under bhg("") and each club under that key plus its
        // index, so count 2 means entries "0" and "1".
        LoginController login = Screen();
        login.gameObject.SetActive(false);
        login.LoginButtons[1].interactable = false;
        PlayerPrefs.SetInt(StringDecoder.bhg(""), 2);
        PlayerPrefs.SetString(StringDecoder.bhg("") + "0", "Centro");
        PlayerPrefs.SetString(StringDecoder.bhg("") + "1", "Norte");

        login.gameObject.SetActive(true);

        Assert.Equal(new[] { "Centro", "Norte" }, login.ClubDropdown.options.Select(option => option.text));
        Assert.Equal(2, login.ResellerDropdown.options.Count);
        Assert.True(login.LoginButtons[1].interactable);
    }

    [Fact]
    public void ClubAndResellerChoices()
    {
        LoginController login = Screen();
        // escolheClube and escolheRevenda copy the dropdown's selected text, here index 1 giving
        // "Norte", into the club and reseller inputs.
        login.ClubDropdown.AddOptions(new System.Collections.Generic.List<string> { "Centro", "Norte" });
        login.ClubDropdown.value = 1;
        login.escolheClube(login.ClubDropdown);
        Assert.Equal("Norte", login.ClubInput.text);
        login.escolheRevenda(login.ClubDropdown);
        Assert.Equal("Norte", login.ResellerInput.text);

        login.ClubPanel.SetActive(true);
        login.ClubInput.gameObject.SetActive(false);
        // trocaClube hides the club panel and shows the club input and dropdown; trocaRevenda does
        // the same for the reseller panel and input.
        login.trocaClube();
        Assert.False(login.ClubPanel.activeSelf);
        Assert.True(login.ClubInput.gameObject.activeSelf);
        Assert.True(login.ClubDropdown.gameObject.activeSelf);

        login.ResellerPanel.SetActive(true);
        login.ResellerInput.gameObject.SetActive(false);
        login.trocaRevenda();
        Assert.False(login.ResellerPanel.activeSelf);
        Assert.True(login.ResellerInput.gameObject.activeSelf);
    }

    [Fact]
    public void ParseResponseTakesTheClubFromEitherLineBreak()
    {
        LoginController login = Screen();
        // Lines may be separated by '\r' or '\n'; the second line becomes the club when the third
        // line equals the bhc marker, while a reply with another third line leaves the club
        // unchanged and clears the status text.
        string marker = StringDecoder.bhc("z01JTiBHQU1FUw==");
        login.ParseResponse("ok\rCentro\r" + marker);
        Assert.Equal("Centro", login.ClubInput.text);
        login.ParseResponse("ok\nNorte\n" + marker);
        Assert.Equal("Norte", login.ClubInput.text);
        login.StatusText.text = "x";
        login.ParseResponse("ok\nSul\nother");
        Assert.Equal("Norte", login.ClubInput.text);
        Assert.Empty(login.StatusText.text);
    }

    [Fact]
    public void ServerRepliesAreRead()
    {
        // decodeJSON reads the error code and data text of a reply; decodeData reads the named
        // fields, with result_balance as a float and result_sorts as a string array.
        decodeJSON reply = decodeJSON.Parse("{\"error\":2,\"data\":\"late\"}");
        Assert.Equal(2, reply.error);
        Assert.Equal("late", reply.data);

        decodeData data = decodeData.Parse("{\"rhu\":\"10:00\",\"result_sorts\":[\"4\",\"9\"],\"result_balance\":12.5,\"winner\":\"ana\"}");
        Assert.Equal("10:00", data.rhu);
        Assert.Equal(new[] { "4", "9" }, data.result_sorts);
        Assert.Equal(12.5f, data.result_balance);
        Assert.Equal("ana", data.winner);
    }
}
