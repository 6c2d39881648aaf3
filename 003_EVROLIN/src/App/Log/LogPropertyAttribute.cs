/*
 * Opts a property back in when its type ignores properties by default.
 */
namespace EVROLIN.App.Log
{
    using System;

    public class LogPropertyAttribute : Attribute
    {
       
    }
}
