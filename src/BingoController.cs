/*
 * Starts the login and card-purchase web requests as coroutines and writes their outcome into the
 * static Session state. Failures go to the MessageBox and, for login, set LoginFailed. The login
 * address comes from the LoginController's BuildUrl, so Login must be wired before StartLogin is
 * called. A successful purchase closes the purchase dialog.
 */
using System.Collections;
using System.Globalization;
using UnityEngine;

public class BingoController : MonoBehaviour
{
    public MessageBox Messages;
    public LoginController Login;
    public PurchaseDialog Purchase;
    /// <summary>
    /// Set only by LoginRequest on a network or server failure, and cleared by logOff.
    /// </summary>
    [System.NonSerialized]
    public bool LoginFailed;

    public void logOff()
    {
        Session.isLoggedIn = false;
        LoginFailed = false;
    }

    public void StartLogin(string login, string password, string fantasia, string reseller)
    {
        StartCoroutine(LoginRequest(login));
    }

    IEnumerator LoginRequest(string login)
    {
        using WWW www = new WWW(Login.BuildUrl());
        yield return www;

        // A network or HTTP failure stops here, before the body is parsed.
        if (www.error != null)
        {
            LoginFailed = true;
            Messages.ShowMessage(www.error);
            yield break;
        }

        decodeJSON reply = decodeJSON.Parse(www.text);
        // An error code of 0 means success; data then holds the session token, and otherwise it
        // holds the message that is shown.
        if (reply.error == 0)
        {
            Session.User = login;
            Session.token = reply.data;
            Session.isLoggedIn = true;
        }
        else
        {
            LoginFailed = true;
            Messages.ShowMessage(reply.data);
        }
    }

    public void ChooseCard(int quantity, string type, float total, bool flag)
    {
        // The total is written with the invariant culture, so 2.5 is always sent as "2.5" and
        // never as "2,5"; the type is URL-escaped.
        StartCoroutine(PurchaseRequest(Session.serverUrl + "?token=" + Session.token + "&quantity=" + quantity + "&type=" + System.Uri.EscapeDataString(type)
            + "&total=" + total.ToString(CultureInfo.InvariantCulture) + "&flag=" + flag));
    }

    IEnumerator PurchaseRequest(string url)
    {
        WWW www = new WWW(url);
        yield return www;

        if (www.error != null)
        {
            Messages.ShowMessage(www.error);
            yield break;
        }

        decodeJSON reply = decodeJSON.Parse(www.text);
        if (reply.error == 0)
        {
            // A successful purchase hides the dialog by deactivating its GameObject.
            cancelaCompraCartela();
        }
        else
        {
            Messages.ShowMessage(reply.data);
        }
    }

    public void cancelaCompraCartela()
    {
        Purchase.gameObject.SetActive(false);
    }
}
