using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Relations
{
    /// <summary>
    /// The template relation type
    /// </summary>
    [EnumType(typeof(Resources.SL_Triggers), "RelationTemplateTypeDescription")]
    public enum RelationTemplateType
    {
        /// <summary>
        /// The object to project type
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "ObjectToProjectRelationTemplateTypeName")]
        ObjectToProject = 1,

        /// <summary>
        /// The project to project type
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "ProjectToProjectRelationTemplateTypeName")]
        ProjectToProject = 2
    }
}
