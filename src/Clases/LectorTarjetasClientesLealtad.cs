/*
 * Looks up the loyalty client that owns a card ID and keeps the result on the object.
 * RecuperarRegistro fills TarjetaID, Cliente_Lealtad_Asociado and Recuperado, which callers read
 * afterwards.
 */
using System.Data;
using Devart.Data.PostgreSql;
using System.Windows.Forms;

namespace SistemaLealtad.Clases
{
    /// <summary>
    /// Summary description for LectorTarjetasClientesLealtad
    /// </summary>
    public class LectorTarjetasClientesLealtad
    {
        private PgSqlConnection psConnection;

        public int TarjetaID
        { get; set; }

        public Core.Lealtad.Clases.ClienteLealtad Cliente_Lealtad_Asociado
        { get; set; }

        public bool Recuperado
        { get; set; }

        public LectorTarjetasClientesLealtad(PgSqlConnection pConection)
        {
            this.psConnection = pConection;
        }

        public bool RecuperarRegistro(int pTarjetaID)
        {
            // Opens the shared connection if it is not already open, and leaves it open
            // afterwards.
            if (psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }
            // Reset first, so a card with no client reports false. In that case TarjetaID and
            // Cliente_Lealtad_Asociado keep whatever an earlier successful call set.
            Recuperado = false;

            PgSqlCommand cmd = new PgSqlCommand(@"select clienteid
                            from lealtad.clientes cl
                            where cl.tarjetaid = :tarjetaid", psConnection);
            cmd.Parameters.Add("tarjetaid", PgSqlType.Int).Value = pTarjetaID;

            PgSqlDataReader resultado = cmd.ExecuteReader();

            // If several clients share the card, only the first returned row is used.
            if (resultado.Read())
            {
                this.TarjetaID = pTarjetaID;
                this.Cliente_Lealtad_Asociado = new Core.Lealtad.Clases.ClienteLealtad(psConnection);
                // The client is loaded through its own RecuperarRegistro on the same connection
                // while this reader is still open.
                this.Cliente_Lealtad_Asociado.RecuperarRegistro(resultado.GetInt32(0));
                Recuperado = true;
            }

            resultado.Close();

            return Recuperado;
        }
    }
}
