// Stand-in for the IntegerUpDown control of the Ac.WpfControls library: the preloader only constructs
// it to load the library.
namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}
