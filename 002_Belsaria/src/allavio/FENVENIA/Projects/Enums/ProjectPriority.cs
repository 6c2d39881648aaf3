/*
 * Project priorities with explicit values 1 to 3, each given a display label through
 * DescriptionAttribute. Default has value 3.
 */
using System.ComponentModel;

namespace allavio.FENVENIA.Projects.Enums
{
    public enum ProjectPriority
    {
        [DescriptionAttribute("Высокий")]
        Highest = 1,

        [DescriptionAttribute("Средний")]
        Medium = 2,

        [DescriptionAttribute("Низкий")]
        Default = 3
    }
}
