/*
 * Declares an empty PdaInput type with only a parameterless constructor.
 */
using RENREVIO.Common.Database;
using RENREVIO.Common.Dpw;
using RENREVIO.Common.Dpw.PdaPlus;

namespace RENREVIO.Common.Dpw.PdaPlus {
    public class PdaInput {
        public PdaInput() {}
       
    }
}
