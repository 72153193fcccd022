using System;

namespace MODELS.ModelosJ
{
    public class MJ_BusquedaInteligente
    {
    }
}
