namespace Belsaria.Office365
{
    //Класс для передачи http параметров при работе с exchange online
    public class OwaOperations
    {
        /// <summary>
        /// Value for the http parameter that opens an item for viewing.
        /// </summary>
        public const string View = "view";
        /// <summary>
        /// Value for the http parameter that opens an item for editing.
        /// </summary>
        public const string Edit = "edit";     
    }
}
