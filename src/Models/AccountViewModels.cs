/*
 * Form models for two-factor sign-in: one carries a verification code and phone number, both
 * checked by data annotations, and the other carries the chosen provider plus the list of
 * providers offered as select items.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace FF.Models
{
public class VerifyPhoneNumberViewModel
{
    private string _code;
    private string _phoneNumber;

    [Required]
    [Display(Name = "Code")]
    public string Code
    {
        get => _code;
        set => _code = value;
    }

    /// <summary>
    /// [Required] rejects a missing or empty value and [Phone] checks the format, but only when
    /// model validation runs.
    /// </summary>
    [Required]
    [Phone]
    [Display(Name = "Phone Number")]
    public string PhoneNumber
    {
        get => _phoneNumber;
        set => _phoneNumber = value;
    }
}

public class ConfigureTwoFactorViewModel
{
    private string _selectedProvider;
    private ICollection<SelectListItem> _providers;

    /// <summary>
    /// No validation attribute applies here, so nothing in this class ties the chosen value to one
    /// of the Providers entries.
    /// </summary>
    public string SelectedProvider
    {
        get => _selectedProvider;
        set => _selectedProvider = value;
    }

    public ICollection<SelectListItem> Providers
    {
        get => _providers;
        set => _providers = value;
    }
}
}
