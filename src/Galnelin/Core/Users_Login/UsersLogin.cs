// Stand-in for the company's sign-in: the program has no login, so the current user is the
// employee whose code App.config names (codigo_empleado), made by Program.LeerConfiguracion.
namespace Galnelin.Core.Users_Login
{
    public class UsersLogin
    {
        public string CodigoEmpleado { get; set; }

        public UsersLogin(string pCodigoEmpleado)
        {
            CodigoEmpleado = pCodigoEmpleado;
        }
    }
}
