// Stand-in of the screen host's variable class: a named ClassArgumentsTraitement.
using InterfacesTraitements;

namespace Prosyst.Ihmp.Data
{
    public class VariableDC : ClassArgumentsTraitement
    {
        public string Name { get; set; }
    }
}
