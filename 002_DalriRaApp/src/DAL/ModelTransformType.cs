/*
 * Values are distinct powers of two, so they combine bitwise, for example 1|4 = 5.
 */
namespace DalriRa.App.DAL
{
    public enum ModelTransformType
    {
        LabelTransform = 1,
        ValueTransform = 2,
        FieldTransform = 4
    }
}
