/*
 * Tests the purchase dialog reached through the login screen's BingoController against a local
 * Server. Dialog shows it for a given balance, a unit price of 2 and two card numbers; each test
 * then sets a quantity, confirms, cancels or chooses a card. The tests check the request sent on
 * success, the quantity and balance checks that keep any request from being sent, and the messages
 * shown when a purchase is refused or gets no answer.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PurchaseTests
{
    /// <summary>
    /// The number labels are assigned before Show so the card numbers "7" and "9" have somewhere to
    /// go.
    /// </summary>
    static PurchaseDialog Dialog(float balance)
    {
        PurchaseDialog dialog = Program.BuildLoginScreen().Session.Purchase;
        dialog.cartelaNumberTexts = new[] { Program.Make<Text>(), Program.Make<Text>() };
        dialog.Show(balance, 2f, "kind", "desc", new[] { "7", "9" }, true);
        return dialog;
    }

    [Fact]
    public void ConfirmedPurchaseReachesServerAndCloses()
    {
        using (Server server = new Server(path => "{\"error\":0,\"data\":\"\"}"))
        {
            Session.serverUrl = server.Address;
            Session.token = "tok";
            PurchaseDialog dialog = Dialog(100f);
            Assert.True(dialog.gameObject.activeSelf);
            Assert.Equal("9", dialog.cartelaNumberTexts[1].text);

            // Three cards at 2 each cost 6, within the balance of 100, so no error shows and the
            // request carries quantity=3 and total=6.
            dialog.setQnt(3);
            Assert.False(dialog.errorText.enabled);
            dialog.comfirmaCompra();
            MonoBehaviour.RunFrames(0.1f);

            Assert.False(dialog.gameObject.activeSelf);
            // The query carries the token, quantity, type, total and the last Show argument as
            // flag=True.
            Assert.Equal("/?token=tok&quantity=3&type=kind&total=6&flag=True", server.Paths.Single());
        }
    }

    [Fact]
    public void QuantityOutOfRangeOrPastBalanceIsRefused()
    {
        using (Server server = new Server(path => "{\"error\":0,\"data\":\"\"}"))
        {
            Session.serverUrl = server.Address;
            PurchaseDialog dialog = Dialog(10f);
            // Six cards cost 12, above the balance of 10, so setQnt shows the error at once, and
            // confirming shows it again.
            dialog.setQnt(6);
            Assert.True(dialog.errorText.enabled);

            dialog.errorText.enabled = false;
            dialog.comfirmaCompra();
            Assert.True(dialog.errorText.enabled);

            // Quantities 0 and 51 fall outside the accepted range; across all these refusals no
            // request reaches the server and the dialog stays open.
            foreach (int quantity in new[] { 0, 51 })
            {
                dialog.errorText.enabled = false;
                dialog.quantityInput.text = quantity.ToString();
                dialog.comfirmaCompra();
                Assert.True(dialog.errorText.enabled);
            }
            MonoBehaviour.RunFrames(0.1f);
            Assert.Empty(server.Paths);
            Assert.True(dialog.gameObject.activeSelf);
        }
    }

    [Fact]
    public void RefusedOrUnansweredPurchaseIsShown()
    {
        PurchaseDialog dialog;
        using (Server server = new Server(path => "{\"error\":1,\"data\":\"sold out\"}"))
        {
            Session.serverUrl = server.Address;
            dialog = Dialog(100f);
            // ChooseCard sends the purchase; the refusal's data text becomes the message and the
            // dialog stays open.
            dialog.cartelaController.ChooseCard(1, "kind", 2f, false);
            MonoBehaviour.RunFrames(0.1f);
        }
        MessageBox messages = dialog.cartelaController.Messages;
        Assert.Equal("sold out", messages.MessageText.text);
        Assert.True(dialog.gameObject.activeSelf);

        // The using block has stopped the server, so this attempt gets no answer and shows a
        // different message.
        dialog.cartelaController.ChooseCard(1, "kind", 2f, false);
        MonoBehaviour.RunFrames(0.1f);
        Assert.NotEqual("sold out", messages.MessageText.text);
        Assert.True(dialog.gameObject.activeSelf);

        dialog.cancelaCompra();
        Assert.False(dialog.gameObject.activeSelf);
    }
}
