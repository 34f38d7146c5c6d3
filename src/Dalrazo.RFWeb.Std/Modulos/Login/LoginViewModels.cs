/*
 * Login form model: user, password and database are required and labelled from Resource keys,
 * while token carries no validation or label. Password is marked as a password data type so
 * editors render it masked.
 */
using System.ComponentModel.DataAnnotations;
using Dalrazo.RFWeb.Std.Resources;

namespace Dalrazo.RFWeb.Std.Modulos.Login;

public class LoginViewModels
{
    #region Atributos con validación

    [Required]
    [Display(Name = "label_user", ResourceType = typeof(Resource))]
    public string User { get; set; }

    [Required]
    [DataType(DataType.Password)]
    [Display(Name = "label_pass", ResourceType = typeof(Resource))]
    public string Password { get; set; }

    [Required]
    [Display(Name = "label_DB", ResourceType = typeof(Resource))]
    public string db { get; set; }

    public string token { get; set; }


    #endregion
}
