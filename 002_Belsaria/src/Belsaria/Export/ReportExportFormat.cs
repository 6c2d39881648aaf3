namespace Belsaria.Export
{
    /// <summary>
    /// Формат вывода отчета/печатной формы
    /// </summary>
    public enum ReportExportFormat
    {
        /// <summary>
        /// Формат PDF
        /// </summary>
        Pdf,

        /// <summary>
        /// Формат RTF
        /// </summary>
        Rtf,

        /// <summary>
        /// Формат XLS
        /// </summary>
        Xls,

        /// <summary>
        /// Формат XLSX
        /// </summary>
        Xlsx,
    }
}
