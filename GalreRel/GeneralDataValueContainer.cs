/*
 * Wraps a list of GeneralDataValue items; the constructor makes it empty, and the setter may
 * replace it, even with null.
 */
using System.Collections.Generic;

namespace GalreRel
{
    public class GeneralDataValueContainer
    {
        List<GeneralDataValue> values;

        public List<GeneralDataValue> GDValues { get => values; set => values = value; }

        public GeneralDataValueContainer()
        {
            values = new List<GeneralDataValue>();
        }
    }
}
