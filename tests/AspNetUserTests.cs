/*
 * Checks that the membership service creates an approved account with the given email and
 * password, and that it refuses a second account with the same name with an exception.
 */
using System.Web.Security;
using BUSSINESS_SERVICES.BusinessServicesJ;
using Xunit;

namespace BUSSINESS_SERVICES.Tests
{
    public class AspNetUserTests : BaseDeDatos
    {
        [Fact]
        public void AddNewUserAspNet_CreaLaCuentaYNoDuplicaElNombre()
        {
            var usuarios = new BSJ_Agregar_AspNetUser();
            usuarios.AddNewUserAspNet("operador1", "Clave#2026", "operador1@ejemplo.mx");
            // The refusal carries DuplicateUserName as its status code.
            var duplicado = Assert.Throws<MembershipCreateUserException>(() => usuarios.AddNewUserAspNet("operador1", "Otra#2026", "otro@ejemplo.mx"));
            Assert.Equal(MembershipCreateStatus.DuplicateUserName, duplicado.StatusCode);
            // Only the letter case differs from the existing name, yet creation still throws.
            Assert.Throws<MembershipCreateUserException>(() => usuarios.AddNewUserAspNet("Operador1", "Otra#2026", "otro@ejemplo.mx"));

            MembershipUser usuario = Membership.GetUser("operador1");
            Assert.NotNull(usuario);
            Assert.True(usuario.IsApproved);
            Assert.Equal("operador1@ejemplo.mx", usuario.Email);
            // Exactly one account exists, so the two refused attempts left nothing behind.
            Assert.Equal(1, Membership.GetAllUsers().Count);
            Assert.True(Membership.ValidateUser("operador1", "Clave#2026"));
            Assert.False(Membership.ValidateUser("operador1", "Otra#2026"));
        }
    }
}
