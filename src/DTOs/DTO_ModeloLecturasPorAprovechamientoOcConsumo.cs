/*
 * Declares an internal class with no members, so its instances carry no data.
 */
namespace BUSSINESS_SERVICES.DTOs
{
    class DTO_ModeloLecturasPorAprovechamientoOcConsumo
    {

    }
}
