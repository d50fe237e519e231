namespace SelreRia.GeometryAnalyzer.Models
{
    /// <summary>
    /// A face found on an element.
    /// </summary>
    public class FaceInfo
    {
    }
}
