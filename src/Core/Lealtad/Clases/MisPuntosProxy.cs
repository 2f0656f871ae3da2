using System;
using Devart.Data.PostgreSql;
using Galnelin.Core.Posteo_Puntos_Lealtad_Local;

namespace Core.Lealtad.Clases
{
    /// <summary>
    /// The client of the outside "Mis Puntos" points service. The service itself is
    /// MisPuntos.ServicioMisPuntos (stubs/MisPuntos), the stand-in that keeps its ledger on this
    /// machine; this class turns the program's types into the service's and back.
    /// </summary>
    public class MisPuntosProxy
    {
        private MisPuntos.ServicioMisPuntos Servicio;

        public MisPuntosProxy(PgSqlConnection pConnection, string pSucursal)
        {
            Servicio = new MisPuntos.ServicioMisPuntos(pConnection, pSucursal);
        }

        /// <summary>Enrols the card and its customer; true when the service took them.</summary>
        public bool AfiliarNuevoCliente(int pTarjetaID, string pNombres, string pApellido1, string pApellido2, string pCedula,
            DateTime pFechaNacimiento, string pCorreo, string pGenero, string pPais, string pDepartamento, string pCiudad,
            string pColonia, string pOcupacion, string pFiltros, string pCelular, string pTelefonoOficina, string pTelefonoFijo)
        {
            return Servicio.AfiliarNuevoCliente(pTarjetaID, pNombres, pApellido1, pApellido2, pCedula, pFechaNacimiento, pCorreo,
                pGenero, pPais, pDepartamento, pCiudad, pColonia, pOcupacion, pFiltros, pCelular, pTelefonoOficina, pTelefonoFijo);
        }

        /// <summary>The tier of the card; throws when the service does not know it.</summary>
        public ClienteLealtad.TipoCliente_Lealtad RecuperarTipoTarjetaWS(int pTarjetaID)
        {
            return (ClienteLealtad.TipoCliente_Lealtad)Servicio.TipoTarjeta(pTarjetaID);
        }

        public int ConsultaPuntos(string pClienteID)
        {
            return Servicio.ConsultaPuntos(pClienteID);
        }

        /// <summary>Credits the points; a request id already credited is not credited twice.</summary>
        public bool AcreditarPuntos(string pSolicitudID, string pPuntos, string pUsuario, string pClienteID,
            MisPuntosLocal.TipoDocumento pTipoDocumento, MisPuntosLocal.ConceptoAcreditacionPuntos pConcepto)
        {
            return Servicio.AcreditarPuntos(pSolicitudID, Convert.ToInt32(pPuntos), pUsuario, pClienteID, (int)pTipoDocumento, (int)pConcepto);
        }
    }
}
