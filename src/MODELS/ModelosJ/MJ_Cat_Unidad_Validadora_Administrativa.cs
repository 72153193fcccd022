using System;

namespace MODELS.ModelosJ
{
    public class MJ_Cat_Unidad_Validadora_Administrativa
    {
    }
}
