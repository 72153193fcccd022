using System;

namespace MODELS.ModelosJ
{
    public class Lectura
    {
    }
}
