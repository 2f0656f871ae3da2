using Core.Lealtad.Clases;

namespace Galnelin.Core.Televentas
{
    /// <summary>A televentas call ticket handed to the workshop form: the expert customer and workshop it is about.</summary>
    public class Ticket
    {
        public ClienteLealtad ClienteExperto { get; set; }
        public TallerClienteExperto Taller { get; set; }
    }
}
