namespace SistemaLealtad.Clases
{
    /// <summary>The card reader's result when the card is read to redeem points (canje).</summary>
    public class LectorTarjetasClientesLealtadCanje
    {
    }
}
