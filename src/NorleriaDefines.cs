/*
 * Declares two enums, AnnotationTypes and AxisTypes, both without members.
 */
namespace NorleriaDefines
{
    public enum AnnotationTypes
    {
    }

    public enum AxisTypes
    {
    }
}
