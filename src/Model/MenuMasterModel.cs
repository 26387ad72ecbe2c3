/*
 * Declares a model type in CME.Model that has no fields or behavior.
 */
namespace CME.Model
{
    public class MenuMasterModel
    {
    }
}
