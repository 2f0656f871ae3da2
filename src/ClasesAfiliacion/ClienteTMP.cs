/*
 * Collects one loyalty client's data in public fields and saves it with a single call to a
 * PostgreSQL stored function, using the connection given at construction. When parallel point
 * posting is reported active, GuardarCliente first registers the client with the Mis Puntos proxy.
 * It sends a filter query string built by ObtenerFiltrosWebService, then passes that string and
 * the registration outcome into the insert. The private 14-slot array is scratch space that
 * ObtenerFiltrosWebService refills on every call. Callers set the fields before calling
 * GuardarCliente, and the connection is neither opened nor closed here.
 */
using System;
using Galnelin.Core.Lealtad.Clases;
using Galnelin.Core.Posteo_Puntos_Lealtad_Local;

namespace SistemaLealtad.ClasesAfiliacion
{
    #region "CLASE PARA GUARDAR CLIENTE"
    /// <summary>
    /// Fields left unset keep their defaults: null strings, zero numbers, false, and '\0' for
    /// genero. They are sent as such both to Mis Puntos and to the stored function, and nothing is
    /// validated first.
    /// </summary>
    public class ClienteTMP
    {
        // CONEXION
        private Devart.Data.PostgreSql.PgSqlConnection psConnection;
        // DATOS GENERALES A INSERTAR DE CADA CLIENTE
        public int tipo_cliente;
        public int tarjetaid;                           // Código de la tarjeta que se va a ingresar
        public string nombres;
        public string apellido1;
        public string apellido2;
        public string cedula;
        public DateTime fecha_nacimiento;
        public string correo_electronico;
        public char genero;
        public string ocupacion;
        public bool recibe_campania;
        public string celular1;
        public string celular2;
        public string celular3;
        public string bb_pin;
        public string telefono_fijo;
        public string direccion_calle;
        public string referencia;
        public string ciudad;
        public string departamento;
        public string pais;
        // VEHICULOS
        public string marca_vehiculo_posee;
        public string modelo_vehiculo_posee;
        public string uso_vehiculo;
        /// <summary>
        /// Although this is a string, ObtenerFiltrosWebService converts it with Convert.ToInt32. A
        /// null value counts as 0, text that is not a number throws FormatException, and only "0"
        /// through "5" add an option code.
        /// </summary>
        public string cantidad_vehiculos;
        // DATOS DE PERFIL
        public string preferencia_pasatiempo;
        public string redes_sociales;
        public string empresa_taller;
        public string cargo;
        public string duenio_taller;
        /// <summary>
        /// Added to the filter string only when greater than zero.
        /// </summary>
        public int anios_experiencia;
        public string area_laboral_experiencia;
        public bool interesado_capacitaciones;
        public string temas_interes;
        /// <summary>
        /// Set only by the constructor. It is passed both to MisPuntosProxy and to p_sucursal.
        /// </summary>
        private string sucursal; // Sucursal del usuario.
        public string telefono_oficina;
        public int ColoniaID;
        /// <summary>
        /// GuardarCliente trims this outside its try block, so a null value makes it throw before
        /// the insert runs.
        /// </summary>
        public string CodigoPublicoAfiliador;
        public bool MadreValidada;

        // Cadenas de filtros adicionales que se envían a Mis Puntos al afiliar un cliente.
        private string[] array_cadenas_telsanex_php = new string[14];

        // INICIALIZACION DE LAS VARIABLES DE LA CLASE
        public ClienteTMP(Devart.Data.PostgreSql.PgSqlConnection pscConnection, string pSucursal)
        {
            // The connection is only stored, so the caller keeps ownership of its lifetime.
            psConnection = pscConnection;

            // These two phones start as "" instead of null, so if they are never set, both the Mis
            // Puntos call and the insert receive empty strings.
            telefono_oficina = "";
            telefono_fijo = "";
            sucursal = pSucursal;
        }

        // FUNCION PARA GUARDAR LOS DATOS DEL CLIENTE
        public int GuardarCliente()
        {
            // MarcarEnMisPuntos becomes true only when AfiliarNuevoCliente returns true, and it is
            // saved as p_sincronizado_con_mis_puntos. PilaWebService ends up holding the filter
            // string saved as p_script_insert_mis_puntos.
            bool MarcarEnMisPuntos = false;
            string PilaWebService = "";

            #region "Sincronizar Mis Puntos"

                // MisPuntosLocal is built on the same connection only to read this flag. When the
                // flag is false, the proxy is never called and the client is saved as not
                // synchronised.
                if (new MisPuntosLocal(psConnection).PosteoDePuntosEnParaleloActivado)
                {
                    try
                    {
                        // The filters are built before the remote call, so the same string is sent
                        // to Mis Puntos and later stored in the database.
                        PilaWebService = ObtenerFiltrosWebService();
                        string CiudadColonia = "";

                        Colonia Informacion = new Colonia(psConnection);

                        // If no colony row is found for ColoniaID, an empty colony name is sent.
                        if (Informacion.RecuperarRegistro(ColoniaID))
                        {
                            CiudadColonia = Informacion.Colonia_nombre;
                        }

                        // Only this call receives trimmed names and cedula and a lowercased,
                        // trimmed email; the insert gets the fields exactly as stored. A null
                        // nombres, apellido1, apellido2, cedula or correo_electronico throws here
                        // and lands in the catch.
                        MarcarEnMisPuntos = new Core.Lealtad.Clases.MisPuntosProxy(psConnection, sucursal).AfiliarNuevoCliente(
                            tarjetaid, nombres.Trim(), apellido1.Trim(), apellido2.Trim(), cedula.Trim(), fecha_nacimiento,
                            correo_electronico.ToLower().Trim(), genero.ToString(), pais, departamento,
                            ciudad, CiudadColonia, ocupacion, PilaWebService, celular1, telefono_oficina, telefono_fijo);
                    }
                    catch (Exception)
                    {
                        // Any failure in filter building, the colony lookup or the remote call is
                        // swallowed. The filters are rebuilt and the client is still saved
                        // locally, marked not synchronised. If this rebuild throws itself, for
                        // example on a non-numeric cantidad_vehiculos, the exception escapes
                        // GuardarCliente.
                        PilaWebService = ObtenerFiltrosWebService();
                        MarcarEnMisPuntos = false;
                    }
                }

                // The string is empty here only when the parallel flag is off. A successful build
                // always contains slots 6 and 12, and the catch path has already refilled it.
                if (String.IsNullOrEmpty(PilaWebService))
                {
                    PilaWebService = ObtenerFiltrosWebService();
                }

            #endregion            

            // DEFINICION DE COMANDO
            Devart.Data.PostgreSql.PgSqlCommand pscComando = new Devart.Data.PostgreSql.PgSqlCommand("select * from lealtad.v7_sp_insert_cliente_lealtad (\r\n" +
                    "                                                                      :p_tipo_cliente,\r\n" +
                    "                                                                      :p_tarjetaid,\r\n" +
                    "                                                                      :p_nombres,\r\n" +
                    "                                                                      :p_apellido1,\r\n" +
                    "                                                                      :p_apellido2,\r\n" +
                    "                                                                      :p_cedula,\r\n" +
                    "                                                                      :p_fecha_nacimiento,\r\n" +
                    "                                                                      :p_correo_electronico,\r\n" +
                    "                                                                      :p_genero,\r\n" +
                    "                                                                      :p_ocupacion,\r\n" +
                    "                                                                      :p_recibe_campania,\r\n" +
                    "                                                                      :p_celular1,\r\n" +
                    "                                                                      :p_celular2,\r\n" +
                    "                                                                      :p_celular3,\r\n" +
                    "                                                                      :p_bb_pin,\r\n" +
                    "                                                                      :p_telefono_fijo,\r\n" +
                    "                                                                      :p_direccion_calle,\r\n" +
                    "                                                                      :p_referencia,\r\n" +
                    "                                                                      :p_ciudad,\r\n" +
                    "                                                                      :p_departamento,\r\n" +
                    "                                                                      :p_pais,\r\n" +
                    "                                                                      :p_marca_vehiculo_posee,\r\n" +
                    "                                                                      :p_modelo_vehiculo_posee,\r\n" +
                    "                                                                      :p_uso_vehiculo,\r\n" +
                    "                                                                      :p_cantidad_vehiculos,\r\n" +
                    "                                                                      :p_preferencia_pasatiempo,\r\n" +
                    "                                                                      :p_redes_sociales,\r\n" +
                    "                                                                      :p_empresa_taller,\r\n" +
                    "                                                                      :p_cargo,\r\n" +
                    "                                                                      :p_duenio_taller,\r\n" +
                    "                                                                      :p_anios_experiencia,\r\n" +
                    "                                                                      :p_area_laboral_experiencia,\r\n" +
                    "                                                                      :p_interesado_capacitaciones,\r\n" +
                    "                                                                      :p_temas_interes,\r\n" +
                    "                                                                      :p_sucursal,\r\n" +
                    "                                                                      :p_telefono_oficina,\r\n" +
                    "                                                                      :p_anio_vehiculo,\r\n" +
                    "                                                                      :p_colonia_id,\r\n" +
                    "                                                                      :p_codigo_publico,\r\n" +
                    "                                                                      :p_sincronizado_con_mis_puntos,\r\n" +
                    "                                                                      :p_script_insert_mis_puntos,\r\n" +
                    "                                                                      :p_madre_validada);", psConnection);
            // Parameters are bound by name, so the order of the Add calls need not match the
            // placeholder order in the SQL text. For example, p_area_laboral_experiencia is added
            // before p_anios_experiencia. Every placeholder needs a parameter with exactly the
            // same name.
            pscComando.Parameters.Add("p_tipo_cliente", Devart.Data.PostgreSql.PgSqlType.Integer).Value = tipo_cliente;
            pscComando.Parameters.Add("p_tarjetaid", Devart.Data.PostgreSql.PgSqlType.Integer).Value = tarjetaid;
            pscComando.Parameters.Add("p_nombres", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = nombres;
            pscComando.Parameters.Add("p_apellido1", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = apellido1;
            pscComando.Parameters.Add("p_apellido2", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = apellido2;
            pscComando.Parameters.Add("p_cedula", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = cedula;
            pscComando.Parameters.Add("p_fecha_nacimiento", Devart.Data.PostgreSql.PgSqlType.Date).Value = fecha_nacimiento;
            pscComando.Parameters.Add("p_correo_electronico", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = correo_electronico;
            // The char becomes a one-character string, so an unset genero is sent as "\0".
            pscComando.Parameters.Add("p_genero", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = genero.ToString();
            pscComando.Parameters.Add("p_ocupacion", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = ocupacion;
            pscComando.Parameters.Add("p_recibe_campania", Devart.Data.PostgreSql.PgSqlType.Boolean).Value = recibe_campania;
            pscComando.Parameters.Add("p_celular1", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = celular1;
            pscComando.Parameters.Add("p_celular2", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = celular2;
            pscComando.Parameters.Add("p_celular3", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = celular3;
            pscComando.Parameters.Add("p_bb_pin", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = bb_pin;
            pscComando.Parameters.Add("p_telefono_fijo", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = telefono_fijo;
            pscComando.Parameters.Add("p_direccion_calle", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = direccion_calle;
            pscComando.Parameters.Add("p_referencia", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = referencia;
            pscComando.Parameters.Add("p_ciudad", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = ciudad;
            pscComando.Parameters.Add("p_departamento", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = departamento;
            pscComando.Parameters.Add("p_pais", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pais;
            pscComando.Parameters.Add("p_marca_vehiculo_posee", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = marca_vehiculo_posee;
            pscComando.Parameters.Add("p_modelo_vehiculo_posee", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = modelo_vehiculo_posee;
            pscComando.Parameters.Add("p_uso_vehiculo", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = uso_vehiculo;
            pscComando.Parameters.Add("p_cantidad_vehiculos", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = cantidad_vehiculos;
            pscComando.Parameters.Add("p_preferencia_pasatiempo", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = preferencia_pasatiempo;
            pscComando.Parameters.Add("p_redes_sociales", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = redes_sociales;
            pscComando.Parameters.Add("p_empresa_taller", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = empresa_taller;
            pscComando.Parameters.Add("p_cargo", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = cargo;
            pscComando.Parameters.Add("p_duenio_taller", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = duenio_taller;
            pscComando.Parameters.Add("p_area_laboral_experiencia", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = area_laboral_experiencia;
            pscComando.Parameters.Add("p_anios_experiencia", Devart.Data.PostgreSql.PgSqlType.Integer).Value = anios_experiencia;
            
            pscComando.Parameters.Add("p_interesado_capacitaciones", Devart.Data.PostgreSql.PgSqlType.Boolean).Value = interesado_capacitaciones;
            pscComando.Parameters.Add("p_temas_interes", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = temas_interes;
            pscComando.Parameters.Add("p_sucursal", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = sucursal;
            pscComando.Parameters.Add("p_telefono_oficina", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = telefono_oficina;

            /* Se setea el anio_vehiculo a NULL. */
            pscComando.Parameters.Add("p_anio_vehiculo", Devart.Data.PostgreSql.PgSqlType.Integer).Value = DBNull.Value;
            pscComando.Parameters.Add("p_colonia_id", Devart.Data.PostgreSql.PgSqlType.Integer).Value = ColoniaID;
            pscComando.Parameters.Add("p_codigo_publico", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = CodigoPublicoAfiliador.Trim();
            // These two record the result of the Mis Puntos step and the filter string, whether or
            // not the remote call happened.
            pscComando.Parameters.Add("p_sincronizado_con_mis_puntos", Devart.Data.PostgreSql.PgSqlType.Boolean).Value = MarcarEnMisPuntos;
            pscComando.Parameters.Add("p_script_insert_mis_puntos", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = PilaWebService;
            // The first column of the function's first row is converted to int and returned. A
            // null scalar converts to 0, while a DBNull value makes Convert.ToInt32 throw
            // InvalidCastException.
            pscComando.Parameters.Add("p_madre_validada", Devart.Data.PostgreSql.PgSqlType.Boolean).Value = MadreValidada;
            
            // EJECUCION DEL COMANDO
            return Convert.ToInt32(pscComando.ExecuteScalar());
        }

        // FUNCION PARA GENERAR EL SCRIPT DEL LOS FILTROS
        private string ObtenerFiltrosWebService()
        {
            // Builds a query-string fragment from profile fields. Each of the 14 slots gets either
            // "" or a piece, then the non-empty slots are joined with "&". Open-answer fields
            // follow the pattern filtro_N=abierta&opcion_N_M_t=<value>. Values are appended as
            // stored, without any encoding.
            string Filtros = "";
            string Valores = "";

            #region "NOMBRE DEL EMPLEADOR / dato: 79"

            // This counter is used only by the final join loop.
            int li_recorrido_array_cadenas;

            // Example: with empresa_taller "ABC", slot 0 becomes
            // "filtro_79=abierta&opcion_79_330_t=ABC".
            if (!String.IsNullOrEmpty(empresa_taller))
            {
                Filtros = "filtro_79";
                Valores = "abierta";
                array_cadenas_telsanex_php[0] = Filtros + "=" + Valores;

                Filtros = "opcion_79_330_t";
                Valores = empresa_taller;
                array_cadenas_telsanex_php[0] += "&" + Filtros + "=" + Valores;
            }
            else
            {
                // Every slot is assigned on every branch, so text from an earlier call on the same
                // instance never carries into this one.
                array_cadenas_telsanex_php[0] = "";
            }
            #endregion

            #region "CARGO / dato: 80"
            // Slots 1, 5, 7, 8, 9, 10 and 13 copy field text verbatim with no filter name added. A
            // null or empty field simply drops out of the join.
            array_cadenas_telsanex_php[1] = cargo;
            #endregion

            #region "NOMBRE DEL DUEÑO / dato: 81"
            if (!String.IsNullOrEmpty(duenio_taller))
            {
                Filtros = "filtro_81";
                Valores = "abierta";
                array_cadenas_telsanex_php[2] = Filtros + "=" + Valores;

                Filtros = "opcion_81_335_t";
                Valores = duenio_taller;
                array_cadenas_telsanex_php[2] += "&" + Filtros + "=" + Valores;
            }
            else
            {
                array_cadenas_telsanex_php[2] = "";
            }
            #endregion
            #region "PIN BB / dato: 82"
            if (!String.IsNullOrEmpty(bb_pin))
            {
                Filtros = "filtro_82";
                Valores = "abierta";
                array_cadenas_telsanex_php[3] = Filtros + "=" + Valores;

                Filtros = "opcion_82_336_t";
                Valores = bb_pin;
                array_cadenas_telsanex_php[3] += "&" + Filtros + "=" + Valores;
            }
            else
            {
                array_cadenas_telsanex_php[3] = "";
            }
            #endregion
            #region "AÑOS DE EXPERIENCIA / dato: 83"
            // Zero or a negative number of years leaves slot 4 empty.
            if (anios_experiencia > 0)
            {
                Filtros = "filtro_83";
                Valores = "abierta";
                array_cadenas_telsanex_php[4] = Filtros + "=" + Valores;

                Filtros = "opcion_83_337_t";
                Valores = anios_experiencia.ToString();
                array_cadenas_telsanex_php[4] += "&" + Filtros + "=" + Valores;
            }
            else
            {
                array_cadenas_telsanex_php[4] = "";
            }

            #endregion
            #region "ÁREAS LABORALES EN QUE TIENE EXPERIENCIA / dato: 85"
            // filtros y valores
            Valores = "";
            Filtros = "";
            array_cadenas_telsanex_php[5] = area_laboral_experiencia;

            // interesado en capacitaciones (filtro y valor)
            Filtros = "filtro_85";
            Valores = "multiple";
            // Slot 6 is never empty. It starts with filtro_85=multiple and appends option 355 when
            // interesado_capacitaciones is true, or 356 otherwise.
            array_cadenas_telsanex_php[6] = Filtros + "=" + Valores;
            if (interesado_capacitaciones == true)
            {
                Filtros = "opcion_85_355_n";
                Valores = "355";
                array_cadenas_telsanex_php[6] += "&" + Filtros + "=" + Valores;
            }
            else
            {
                Filtros = "opcion_85_356_n";
                Valores = "356";
                array_cadenas_telsanex_php[6] += "&" + Filtros + "=" + Valores;
            }

            // temas interes (producto o pedido)
            array_cadenas_telsanex_php[7] = temas_interes;

            #endregion            
            #region "INTERESES DE LA FAMILIA / dato: 89"
            array_cadenas_telsanex_php[8] = preferencia_pasatiempo;
            #endregion
            #region "REDES SOCIALES EN LAS QUE PARTICIPA / dato: 93"
            array_cadenas_telsanex_php[9] = redes_sociales;
            #endregion
            #region "MARCA DEL VEHÍCULO DEL CLIENTE / dato: 96"
            array_cadenas_telsanex_php[10] = marca_vehiculo_posee;
            #endregion
            #region "MODELO DEL VEHÍCULO DEL CLIENTE / dato: 98"
            // The model is written under filter number 96 with option 406.
            if (!String.IsNullOrEmpty(modelo_vehiculo_posee))
            {
                Filtros = "filtro_96";
                Valores = "abierta";
                array_cadenas_telsanex_php[11] = Filtros + "=" + Valores;

                Filtros = "opcion_96_406_t";
                Valores = modelo_vehiculo_posee;
                array_cadenas_telsanex_php[11] += "&" + Filtros + "=" + Valores;
            }
            else
            {
                array_cadenas_telsanex_php[11] = "";
            }
            #endregion
            #region "CUANTOS VEHÍCULOS ADICIONALES SON? / dato: 100"
            // Slot 12 always gets filtro_97=unica. A count of 0 to 5 appends opcion_97=418 to 423,
            // so "2" adds "&opcion_97=420", and any other number leaves only the prefix. Each if
            // converts the string again, so a null count matches 0 and gives 418.
            Filtros = "filtro_97";
            Valores = "unica";
            array_cadenas_telsanex_php[12] = Filtros + "=" + Valores;

            if (Convert.ToInt32(cantidad_vehiculos) == 0)
            {
                Filtros = "opcion_97";
                Valores = "418";
                array_cadenas_telsanex_php[12] += "&" + Filtros + "=" + Valores;
            }
            if (Convert.ToInt32(cantidad_vehiculos) == 1)
            {
                Filtros = "opcion_97";
                Valores = "419";
                array_cadenas_telsanex_php[12] += "&" + Filtros + "=" + Valores;
            }
            if (Convert.ToInt32(cantidad_vehiculos) == 2)
            {
                Filtros = "opcion_97";
                Valores = "420";
                array_cadenas_telsanex_php[12] += "&" + Filtros + "=" + Valores;
            }
            if (Convert.ToInt32(cantidad_vehiculos) == 3)
            {
                Filtros = "opcion_97";
                Valores = "421";
                array_cadenas_telsanex_php[12] += "&" + Filtros + "=" + Valores;
            }
            if (Convert.ToInt32(cantidad_vehiculos) == 4)
            {
                Filtros = "opcion_97";
                Valores = "422";
                array_cadenas_telsanex_php[12] += "&" + Filtros + "=" + Valores;
            }
            if (Convert.ToInt32(cantidad_vehiculos) == 5)
            {
                Filtros = "opcion_97";
                Valores = "423";
                array_cadenas_telsanex_php[12] += "&" + Filtros + "=" + Valores;
            }
            #endregion
            #region "QUE TIPO DE USO TIENE EL VEHÍCULO DEL CLIENTE? / dato: 102"
            // The usage text is copied verbatim, like the other plain slots.
            array_cadenas_telsanex_php[13] = uso_vehiculo;
            #endregion

            Filtros = "";
            // The first non-empty slot starts the result and each later one is prefixed with "&",
            // so there is no leading or doubled separator. Example: empresa_taller "ABC",
            // anios_experiencia 3, interesado_capacitaciones true, cantidad_vehiculos "2" and
            // everything else empty give
            // "filtro_79=abierta&opcion_79_330_t=ABC&filtro_83=abierta&opcion_83_337_t=3&filtro_85=multiple&opcion_85_355_n=355&filtro_97=unica&opcion_97=420".
            for (li_recorrido_array_cadenas = 0; li_recorrido_array_cadenas < 14; li_recorrido_array_cadenas++)
            {
                if (!String.IsNullOrEmpty(array_cadenas_telsanex_php[li_recorrido_array_cadenas]))
                {
                    if (!String.IsNullOrEmpty(Filtros))
                    {
                        Filtros = Filtros + "&" + array_cadenas_telsanex_php[li_recorrido_array_cadenas];
                    }
                    else
                    {
                        Filtros += array_cadenas_telsanex_php[li_recorrido_array_cadenas];
                    }
                }
            }

            return Filtros;
        }
    }
    #endregion
}
