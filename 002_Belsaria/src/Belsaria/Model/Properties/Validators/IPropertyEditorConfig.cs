namespace Belsaria.Model.Properties.Validators
{
    /// <summary>
    /// Настройки редактора свойства
    /// </summary>
    public interface IPropertyEditorConfig
    {
    }
}
