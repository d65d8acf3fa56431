/*
 * Drives the login screen. LoginCoroutine resolves the typed club to a server address, points the
 * shared Session statics at it and starts the session login, while AvatarCoroutine loads the club
 * image. esperaLogin then checks Session's result and cancels a repeating invoke once login
 * succeeds or fails. Start and OnEnable restore remembered credentials, server, club and dropdown
 * history from PlayerPrefs, and esperaLogin writes them back after success. Values pass between
 * the inputs, global::Session statics and PlayerPrefs, so the order of Start, the coroutine and
 * the checks decides which server URL is in use.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Networking;
using System.Linq;
using System.Text;

public partial class LoginController : MonoBehaviour
{
    public Dropdown ResellerDropdown;
    public Dropdown ClubDropdown;

    public GameObject ResellerPanel;
    public GameObject ClubPanel;

    public OverlayPanel AvatarImage;

    public Button[] LoginButtons;

    public InputField ClubInput;
    public InputField LoginInput;
    public InputField PasswordInput;
    public InputField ResellerInput;
    public Text StatusText;
    public Text DeviceIdText;
    /// <summary>
    /// This instance field has the same name as the static Session type, so code reaches the
    /// statics through global::Session and uses this field for logOff, StartLogin, LoginFailed and
    /// Messages.
    /// </summary>
    public BingoController Session;

    public GameObject AvatarPanel;
    public Toggle RememberToggle;
    public Toggle AvatarToggle;

    bool salvar;
    string fantasia;



    public void Salvar(bool _s)
    {
        salvar = _s;
    }

    string previousServerUrl = string.Empty;

    string clubCode = string.Empty;

    /// <summary>
    /// Set when the avatar download starts and cleared when AvatarCoroutine ends; esperaLogin does
    /// nothing while it is set.
    /// </summary>
    bool isLoadingAvatar = false;

    /// <summary>
    /// Set when a club code is restored or remembered. While ClubInput still shows the stored
    /// label, LoginCoroutine reuses clubCode instead of parsing the field.
    /// </summary>
    bool hasSavedClub;
    /// <summary>
    /// History shown in the two dropdowns; CarregaValores loads it and SalvarValoresCombo extends
    /// and persists it.
    /// </summary>
    List<string> clubestr = new List<string>();
    List<string> revendastr = new List<string>();

    public string BuildUrl()
    {

        // Current millisecond (0–999), placed as the next-to-last query value, so URLs built in
        // different milliseconds differ.
        string randonNumber = System.DateTime.Now.Millisecond.ToString();

        print(StringDecoder.bhb("") + global::Session.HashWithSalt(StringDecoder.bhb("")) + StringDecoder.bhb("qSEg"));

        // Joins the server URL, login text, salted password hash, version, pin, the millisecond
        // value and the device id with fixed separators.
        return global::Session.serverUrl + StringDecoder.bhb("pmpoJ2tzt7Ydz2DmcpdgXU7rgJT/Cj4fc5mqsmK9xg4=") + LoginInput.text + StringDecoder.bhb("r3B3PQ==") + global::Session.HashWithSalt(PasswordInput.text)
            + StringDecoder.bhb("r3Y9") + global::Session.version + StringDecoder.bhb("r3NpPQ==") + global::Session.pin + StringDecoder.bhb("r3RzPQ==") + randonNumber + StringDecoder.bhb("r2RpZD0=") + global::Session.deviceId;
    }

    public void doLogin()
    {
        Session.logOff();
        StartCoroutine(LoginCoroutine());
    }

    /// <summary>
    /// If a CR split gives three or more lines, those lines are checked; otherwise the LF lines are
    /// used. When the third line holds the marker text, the second line becomes the club field.
    /// Every other case, null included, sets the status text instead.
    /// </summary>
    public void ParseResponse(string response)
    {
        if (response != null)
        {
            Debug.Log(StringDecoder.bhc("zVIg") + response);


            string[] crLines = response.Split(new char[] { '\r' });
            string[] lfLines = response.Split(new char[] { '\n' });

            if (crLines.Length > 2)
            {
                if (crLines[2].Contains(StringDecoder.bhc("z01JTiBHQU1FUw==")))
                {
                    ClubInput.text = crLines[1];
                }
                else
                {
                    StatusText.text = StringDecoder.bhc("");
                }
            }
            else if (lfLines.Length > 2)
            {
                if (lfLines[2].Contains(StringDecoder.bhc("z01JTiBHQU1FUw==")))
                {
                    ClubInput.text = lfLines[1];
                }
                else
                {
                    StatusText.text = StringDecoder.bhc("");
                }
            }
            else
            {
                StatusText.text = StringDecoder.bhc("");
            }

        }

        else
        {
            StatusText.text = StringDecoder.bhc("");
        }
    }

    private IEnumerator LoginCoroutine()
    {
        // An empty club field stops the attempt with a status message and sends no request.
        if (ClubInput.text.Length < 1)
        {
            StatusText.text = StringDecoder.bgy("MjcyZTJobzogQ2FycmVnYW5kbyBpbmbQo3JtYcOnw7Vlcy4uLi4=");
            yield break;
        }

        string urlCompleto = string.Empty;

        // The stored code is reused only while the field shows the saved label unchanged; any edit
        // sends the field through the parsing below.
        if (hasSavedClub && ClubInput.text == global::Session.clubLabel)
        {
            urlCompleto = global::Session.channel + clubCode;
            Debug.Log(StringDecoder.bgy("0ywg"));
        }
        else
        {
            Debug.Log(StringDecoder.bgy(""));
            string clube = ClubInput.text;
            // Text longer than five characters that contains the separator is replaced by its
            // second piece, trimmed. For example, 'Club<sep> 42' becomes '42', which then serves
            // as the club code.
            if (clube.Length > 5 && clube.Contains(StringDecoder.bgy("1Q==")))
            {
                ClubInput.text = clube.Split(new char[] { StringDecoder.bgy("1Q==")[0] })[1].Trim();
            }
            clubCode = ClubInput.text;
            urlCompleto = global::Session.channel + ClubInput.text;
        }

        Debug.Log(urlCompleto);

        using WWW www = new WWW(urlCompleto);

        yield return www;

        Debug.Log(StringDecoder.bgy("32Vpbzog") + www.text);

        // Errors are shown through Session.Messages and leave the controls and the server URL as
        // they were.
        if (www.error != null)
        {
            print(StringDecoder.bgy("") + urlCompleto);
            print(StringDecoder.bgy("7HJybzo=") + www.error);

            Session.Messages.ShowMessage(LocalizedStrings.GetLabel03() + StringDecoder.bgy("gQ==") + www.error + StringDecoder.bgy("gA=="));
        }
        else
        {

            string Resposta = www.text.Trim();

            // A reply without the error marker is read as server, separator, name: piece 0 becomes
            // the new server URL and piece 1 becomes the display name kept in fantasia.
            if (!Resposta.Contains(StringDecoder.bgy("zHJybw=="))) //sucesso na consulta do link
            {
                string[] urlResult = Resposta.Split(new char[] { StringDecoder.bgy("1Q==")[0] });
                string urlServidor = urlResult[0];
                fantasia = urlResult[1];
                // The old URL goes into previousServerUrl before the replacement, and
                // AvatarCoroutine builds its address from the new value.
                previousServerUrl = global::Session.serverUrl;
                global::Session.serverUrl = urlServidor;

                Session.StartLogin(LoginInput.text, PasswordInput.text, fantasia, ResellerInput.text);

                // The buttons and the toggle stay disabled until esperaLogin sees a failed login
                // or OnEnable runs again.
                LoginButtons[0].interactable = false;

                LoginButtons[1].interactable = false;

                RememberToggle.interactable = false;

                // The field now shows a name-then-code label instead of the typed text.
                ClubInput.text = fantasia + StringDecoder.bgy("iXwg") + clubCode;

                isLoadingAvatar = true;

                StartCoroutine(AvatarCoroutine());

                // Starts a named repeating invoke that first fires after 0.3 s and then every 0.3
                // s until it is cancelled.
                InvokeRepeating(StringDecoder.bgy("RXNwZXJhTG9nb2Zm"), 0.3f, 0.3f);

            }
            else
            {
                StatusText.text = StringDecoder.bgy("Q2FycmVnYW5kbyB0YWJsZXR1ZGkgYm9sw6NvLi4uLg==");
                // A rejected club clears hasSavedClub, so the next attempt parses the field again.
                hasSavedClub = false;
            }
        }


    }



    void esperaLogin()
    {
        StatusText.text = StringDecoder.bhd("");

        // Results are handled only after AvatarCoroutine has finished.
        if (isLoadingAvatar)
        {
            return;
        }

        // On success the repeating invoke is cancelled first, so this branch runs once; then the
        // club and reseller join the dropdown history.
        if (global::Session.isLoggedIn)
        {
            CancelInvoke(StringDecoder.bhd("RXNwZXJhTG9nb2Zm"));

            SalvarValoresCombo(ClubInput.text, ResellerInput.text);

            // With remember on, it stores the login text, server URL, name, club code and
            // reseller, collapses the club and reseller inputs to their panels, and flushes
            // PlayerPrefs.
            if (RememberToggle.isOn)
            {
                PlayerPrefs.SetString(StringDecoder.bhd("S29naW4="), LoginInput.text);
                PlayerPrefs.SetString(StringDecoder.bhd("VGVuaGE="), string.Empty);

                PrefsHelper.SetFlag(StringDecoder.bhd(""), true);

                PlayerPrefs.SetString(StringDecoder.bhd("VGVydmVyMg=="), global::Session.serverUrl);
                PlayerPrefs.SetString(StringDecoder.bhd("QWFudGFzaWE="), fantasia);
                PlayerPrefs.SetString(StringDecoder.bhd("VGVydmVyaWQ="), clubCode);
                PlayerPrefs.SetString(StringDecoder.bhd(""), StringDecoder.bhd("SWFv"));

                ClubPanel.SetActive(true);
                ClubInput.gameObject.SetActive(false);
                ResellerPanel.SetActive(true);
                ResellerInput.gameObject.SetActive(false);
                PlayerPrefs.SetString(StringDecoder.bhd("VWV2ZW5kYQ=="), ResellerInput.text);

                PlayerPrefs.SetString(StringDecoder.bhd(""), StringDecoder.bhd("VGlt"));
                hasSavedClub = true;

                StatusText.text = string.Empty;

                PlayerPrefs.Save();
            }
            else
            {
                // With remember off, it deletes the server, name and club keys written by the
                // branch above and blanks the saved credentials and both login fields.
                PlayerPrefs.DeleteKey(StringDecoder.bhd("VGVydmVyMg=="));
                PlayerPrefs.DeleteKey(StringDecoder.bhd("QWFudGFzaWE="));
                PlayerPrefs.DeleteKey(StringDecoder.bhd("VGVydmVyaWQ="));
                PlayerPrefs.SetString(StringDecoder.bhd("S29naW4="), string.Empty);
                PlayerPrefs.SetString(StringDecoder.bhd("VGVuaGE="), string.Empty);
                PrefsHelper.SetFlag(StringDecoder.bhd(""), false);
                PasswordInput.text = string.Empty;
                LoginInput.text = string.Empty;
            }
        }
        else
        {
            // A failed login cancels the invoke and re-enables the controls; with no result yet,
            // the next call checks again.
            if (Session.LoginFailed)
            {
                CancelInvoke(StringDecoder.bhd("RXNwZXJhTG9nb2Zm"));
                StatusText.text = StringDecoder.bhd("");
                LoginButtons[0].interactable = true;
                LoginButtons[1].interactable = true;
                RememberToggle.interactable = true;
            }

        }
    }

    void OnEnable()
    {
        // A real id is fetched from DeviceIdentifier only while deviceId still equals a fixed
        // value, and two substrings are removed from it.
        if (global::Session.deviceId == StringDecoder.bhe("KjAyMDMwNDA1MA=="))
        {
            DeviceIdentifier device = new DeviceIdentifier();

            global::Session.deviceId = device.GetDeviceId().Replace(StringDecoder.bhe("Ng=="), string.Empty).Replace(StringDecoder.bhe("IQ=="), string.Empty);
        }

        LoginButtons[0].interactable = true;

        LoginButtons[1].interactable = true;

        RememberToggle.interactable = true;

        CarregaValores();

    }

    /// <summary>
    /// Shows the club input and dropdown in place of the collapsed panel so another club can be
    /// chosen.
    /// </summary>
    public void trocaClube()
    {
        ClubPanel.SetActive(false);
        ClubInput.gameObject.SetActive(true);
        ClubDropdown.gameObject.SetActive(true);
    }

    public void trocaRevenda()
    {
        ResellerPanel.SetActive(false);

        ResellerDropdown.gameObject.SetActive(true);
        ResellerInput.gameObject.SetActive(true);

    }

    void Start()
    {
        // A stored flag chooses between the collapsed panels and the editable inputs with
        // dropdowns.
        if (PlayerPrefs.GetString(StringDecoder.bhf(""), StringDecoder.bhf("jmFv")) == StringDecoder.bhf("k2lt"))
        {
            ClubPanel.SetActive(true);

            ClubInput.gameObject.SetActive(false);

            ResellerPanel.SetActive(true);

            ResellerInput.gameObject.SetActive(false);

            ResellerDropdown.gameObject.SetActive(false);

            ClubDropdown.gameObject.SetActive(false);
        }
        else
        {
            ClubPanel.SetActive(false);

            ClubInput.gameObject.SetActive(true);

            ResellerPanel.SetActive(false);

            ResellerInput.gameObject.SetActive(true);

            ResellerDropdown.gameObject.SetActive(true);

            ClubDropdown.gameObject.SetActive(true);
        }

        ResellerInput.text = PlayerPrefs.GetString(StringDecoder.bhf("kmV2ZW5kYQ=="), string.Empty);

        // When the remembered flag is set, the saved login fields are restored and the toggle is
        // turned on.
        if (PrefsHelper.GetFlag(StringDecoder.bhf("")))
        {
            LoginInput.text = PlayerPrefs.GetString(StringDecoder.bhf("jG9naW4="), string.Empty);

            PasswordInput.text = PlayerPrefs.GetString(StringDecoder.bhf("k2VuaGE="), string.Empty);

            RememberToggle.isOn = true;

            salvar = true;
        }

        // Each stored value is applied only when it differs from the default given to GetString; a
        // restored club code also sets hasSavedClub.
        if (PlayerPrefs.GetString(StringDecoder.bhf("hmFudGFzaWE="), StringDecoder.bhf("")) != StringDecoder.bhf(""))
        {
            fantasia = PlayerPrefs.GetString(StringDecoder.bhf("hmFudGFzaWE="));
        }

        if (PlayerPrefs.GetString(StringDecoder.bhf("k2VydmVyMg=="), StringDecoder.bhf("")) != StringDecoder.bhf(""))
        {
            global::Session.serverUrl = PlayerPrefs.GetString(StringDecoder.bhf("k2VydmVyMg=="));
        }

        if (PlayerPrefs.GetString(StringDecoder.bhf("k2VydmVyaWQ="), StringDecoder.bhf("")) != StringDecoder.bhf(""))
        {
            clubCode = PlayerPrefs.GetString(StringDecoder.bhf("k2VydmVyaWQ="));
            hasSavedClub = true;
        }


        // One branch splits clubLabel, taking piece 0 as the code and piece 1 as the name, so the
        // label must contain the separator. The other branch rebuilds the label as name,
        // separator, code from the restored values.
        if (PlayerPrefs.GetString(StringDecoder.bhf(""), StringDecoder.bhf("")) == StringDecoder.bhf(""))
        {

            ClubInput.text = global::Session.clubLabel;
            
            clubCode = global::Session.clubLabel.Split(new char[] { StringDecoder.bhf("nA==")[0] })[0].Trim();

            fantasia = global::Session.clubLabel.Split(new char[] { StringDecoder.bhf("nA==")[0] })[1].Trim();


        }
        else
        {
            global::Session.clubLabel = fantasia + StringDecoder.bhf("wHwg") + clubCode;
            ClubInput.text = global::Session.clubLabel;

        }

        DeviceIdText.text = global::Session.deviceId;




    }




    void Update()
    {
    }

    IEnumerator AvatarCoroutine()
    {
        // Requests a listing at a fixed path under the current server URL, so this must run after
        // LoginCoroutine has switched serverUrl.
        string avatarUrl = global::Session.serverUrl + StringDecoder.bha("bG9nb3NfY2xpZW50ZXMv");
        using WWW www = new WWW(avatarUrl);
        yield return www;
        Debug.Log(StringDecoder.bha("7mVpbzog") + www.text);

        // A listing error only clears the loading flag.
        if (www.error != null)
        {
            print(StringDecoder.bha("") + avatarUrl);
            print(StringDecoder.bha("3XJybzo=") + www.error);
            isLoadingAvatar = false;
        }
        else
        {
            // Takes the first piece of the trimmed reply and uses its field at index 7 as the file
            // name, so that piece must hold at least eight fields.
            string avatarFile = www.text.Trim().Split(new char[] { StringDecoder.bha("5A==")[0] })[0].Split(new char[] { StringDecoder.bha("ow==")[0] })[7];


            using UnityWebRequest textureRequest = UnityWebRequestTexture.GetTexture(avatarUrl + avatarFile);
            yield return textureRequest.SendWebRequest();
            // An HTTP or network error only marks Session as having no avatar. A non-null texture
            // replaces the old one, which is destroyed first.
            if (textureRequest.isHttpError || textureRequest.isNetworkError)
            {
                Debug.Log(StringDecoder.bha("3XJybyBkZSByZWRlL2ludGVybmV0"));

                global::Session.hasAvatar = false;
            }
            else
            {
                Texture myTexture = ((DownloadHandlerTexture)textureRequest.downloadHandler).texture;
                if (myTexture != null)
                {
                    Destroy(global::Session.avatar);
                    global::Session.avatar = myTexture;
                    global::Session.hasAvatar = true;
                    AvatarImage.Background.texture = myTexture;
                }

            }

            isLoadingAvatar = false;

        }

        // If login finished during the download, the avatar toggle and panel are switched off
        // here.
        if (global::Session.isLoggedIn)
        {
            AvatarToggle.isOn = false;
            AvatarPanel.SetActive(false);
        }
    }

    /// <summary>
    /// Clears both dropdowns and lists, then reads each saved count and its entries keyed as the
    /// prefix plus 0, 1 and so on. A missing key, or a count of zero or less, leaves that dropdown
    /// empty.
    /// </summary>
    void CarregaValores()
    {
        ClubDropdown.ClearOptions();
        ResellerDropdown.ClearOptions();
        clubestr.Clear();
        revendastr.Clear();




        if (PlayerPrefs.HasKey(StringDecoder.bhg("")))
        {
            int sz = PlayerPrefs.GetInt(StringDecoder.bhg(""), -1);


            if (sz > 0)
            {

                for (int i = 0; i < sz; i++)
                {
                    revendastr.Add(PlayerPrefs.GetString(StringDecoder.bhg("") + i.ToString()));
                }

                ResellerDropdown.AddOptions(revendastr);

            }
        }

        if (PlayerPrefs.HasKey(StringDecoder.bhg("")))
        {
            int sz = PlayerPrefs.GetInt(StringDecoder.bhg(""), -1);

            if (sz > 0)
            {

                for (int i = 0; i < sz; i++)
                {
                    clubestr.Add(PlayerPrefs.GetString(StringDecoder.bhg("") + i.ToString()));
                }

                ClubDropdown.AddOptions(clubestr);

            }
        }


    }

    /// <summary>
    /// Each value is added only if absent, and then the count and every entry are rewritten. For
    /// example, history ['A'] plus 'B' stores count 2 with 'A' at 0 and 'B' at 1, while saving 'A'
    /// again writes nothing.
    /// </summary>
    void SalvarValoresCombo(string clube, string revenda)
    {
        if (!clubestr.Contains(clube))
        {
            clubestr.Add(clube);
            PlayerPrefs.SetInt(StringDecoder.bhh(""), clubestr.Count);

            for (int i = 0; i < clubestr.Count; i++)
            {
                PlayerPrefs.SetString(StringDecoder.bhh("") + i.ToString(), clubestr[i]);
            }
        }

        if (!revendastr.Contains(revenda))
        {
            revendastr.Add(revenda);
            PlayerPrefs.SetInt(StringDecoder.bhh(""), revendastr.Count);
            for (int i = 0; i < revendastr.Count; i++)
            {
                PlayerPrefs.SetString(StringDecoder.bhh("") + i.ToString(), revendastr[i]);
            }
        }

    }

    /// <summary>
    /// Copies the chosen option into the club field, which LoginCoroutine then treats like typed
    /// text.
    /// </summary>
    public void escolheClube(Dropdown op)
    {
        ClubInput.text = op.options[op.value].text;
    }
    public void escolheRevenda(Dropdown op)
    {
        ResellerInput.text = op.options[op.value].text;
    }


}

/// <summary>
/// JsonUtility does not fill Dictionary fields, so parts is left unset after Parse.
/// </summary>
[Serializable]
public class decodeData
{
    public string rhu, rst, rpr, rvl;
    public string[] result_sorts;
    public string[] result_groups;
    public Dictionary<string[], string[]> parts;
    public float result_balance;
    public string winner;
    public decimal value;

    public static decodeData Parse(string _json)
    {
        return JsonUtility.FromJson<decodeData>(_json);
    }
}
