namespace ClassDefinitions
{
    /// <summary>
    /// A user's access rights in their own company.
    /// </summary>
    public class AccessRightsClass
    {
    }
}
