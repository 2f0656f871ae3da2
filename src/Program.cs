using System;
using System.Configuration;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace SistemaLealtad
{
    static class Program
    {
        /// <summary>The connection string, branch and employee code that App.config names.</summary>
        public static string CadenaConexion;
        public static string Sucursal;
        public static string CodigoEmpleado;
        public static Galnelin.Core.Users_Login.UsersLogin UsuarioActual;

        public static void LeerConfiguracion()
        {
            CadenaConexion = ConfigurationManager.ConnectionStrings["lealtad"].ConnectionString;
            Sucursal = ConfigurationManager.AppSettings["sucursal"];
            CodigoEmpleado = ConfigurationManager.AppSettings["codigo_empleado"];
            UsuarioActual = new Galnelin.Core.Users_Login.UsersLogin(CodigoEmpleado);
        }

        /// <summary>A new open connection to the program's database.</summary>
        public static PgSqlConnection NuevaConexion()
        {
            PgSqlConnection conexion = new PgSqlConnection(CadenaConexion);
            conexion.Open();
            return conexion;
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LeerConfiguracion();
            Application.Run(new frmPrincipal());
        }
    }
}
