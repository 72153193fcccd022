using System;

namespace MODELS.ModelosJ
{
    public class MJ_Cat_Titulos_Validar
    {
    }
}
