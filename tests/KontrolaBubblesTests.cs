/*
 * Checks KontrolaBubbles against the scene from Program.Scena: flashing room buttons, turning
 * bubbles on with the listening state and sound 6, and sleeper bubbles.
 */
using Xunit;

public class KontrolaBubblesTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test starts from a fresh scene.
    /// </summary>
    KontrolaBubbles kontrola = Program.Scena();

    [Fact]
    public void PulsirajSobuIZavrshiPulsiranje()
    {
        kontrola.PulsirajSobu(1);
        Assert.True(kontrola.dugmiciSobe[1].GetBool("treperiDugme"));
        Assert.False(kontrola.dugmiciSobe[0].GetBool("treperiDugme"));
        kontrola.ZavrshiPulsiranje();
        Assert.False(kontrola.dugmiciSobe[1].GetBool("treperiDugme"));
    }

    [Fact]
    public void UpaliBubble()
    {
        // Set to true first, so the next assert can show that UpaliBubble cleared it.
        kontrola.animacije.animator.SetBool("slushanje", true);
        kontrola.UpaliBubble(1);
        Assert.False(kontrola.animacije.animator.GetBool("slushanje") || kontrola.bubbles[0].activeInHierarchy || kontrola.bubblesZaSpavacu[0].activeInHierarchy);
        Assert.True(kontrola.bubbles[1].activeInHierarchy && kontrola.kontrolaZvuka.zvuciInterface[6].isPlaying);

        // With the listening object active, UpaliBubble(0) is expected to leave both bubbles off,
        // including bubble 1, which was on.
        kontrola.slushanjeObjekat.SetActive(true);
        kontrola.UpaliBubble(0);
        Assert.False(kontrola.bubbles[0].activeInHierarchy || kontrola.bubbles[1].activeInHierarchy);
    }

    [Fact]
    public void UpaliBubbleZaSpavacu()
    {
        // Sleeper slot 1 is null in Scena, so this call meets an empty slot.
        kontrola.UpaliBubbleZaSpavacu(1);
        Assert.False(kontrola.bubbles[0].activeInHierarchy || kontrola.bubblesZaSpavacu[0].activeInHierarchy);
        Assert.True(kontrola.kontrolaZvuka.zvuciInterface[6].isPlaying);
        kontrola.UpaliBubbleZaSpavacu(0);
        Assert.True(kontrola.bubblesZaSpavacu[0].activeInHierarchy);
    }
}
