using DAO;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Web;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
	/// <summary>
	/// Reads the view of active readings for one log, matching on calendar date only.
	/// </summary>
	class TALTEZO_BS_CuentaNullsHaciaArribaYAbajo
	{
		#region obtener fecha en null

		private SqlConnection conexion = new DataAccessManager().GetConnection1();


		/// <summary>
		/// Returns the row only when the log has exactly one row for that date. Zero or several
		/// rows give null.
		/// </summary>
		public System.Data.DataRow obtenerPorIdLogFecha(int idlog, System.DateTime fecha)
		{
            System.Data.DataTable lectura = new System.Data.DataTable();
			var cadenaSQL = "select * from [dbo].[VW_LecturasPorAprovechamientoActivo] where Id_Logs = @idlog and cast(Fecha_Hora as date) = @fecha";

			try
			{
				System.Data.SqlClient.SqlDataAdapter dbadapeter = new System.Data.SqlClient.SqlDataAdapter(cadenaSQL, conexion);
				dbadapeter.SelectCommand.Parameters.Add("@idlog", System.Data.SqlDbType.Int).Value = idlog;
				// Only the date part is sent, to match the cast to date in the query.
				dbadapeter.SelectCommand.Parameters.Add("@fecha", System.Data.SqlDbType.Date).Value = fecha.Date;
				dbadapeter.Fill(lectura);
				var renglones = lectura.Rows.Count;
				System.Data.DataRow drow = null;
				if (lectura != null)
				{
					if (renglones == 1)
					{
						drow = lectura.Rows[0];
						return drow;
					}
					else if (renglones > 1)
					{
						//error de dato inválido
						return null;
					}
					else if (renglones < 1)
					{
						//envía dato nulo
						return null;
					}
				}

				return drow;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Steps back from fecha one day at a time while the reading (column 6) is null. contador
		/// counts the steps and stops the search at numeroMaximoDeIteraciones. Column 7 of the
		/// last row found is returned as a DateTime, or fecha when that date has no single row.
		/// </summary>
		public System.DateTime fechaPrimerNull(int idlog, System.DateTime fecha, int numeroMaximoDeIteraciones)
		{
			var drow1 = obtenerPorIdLogFecha(idlog, fecha);
			var contador = 0;
			if (drow1 != null)
			{
				var cantidadAuxiliar = 1;
				while (drow1[6] == DBNull.Value)
				{
					contador = contador + 1;
					if (contador == numeroMaximoDeIteraciones)
						break;
					var renglonAux = obtenerPorIdLogFecha(idlog, fecha.AddDays(-cantidadAuxiliar));
					if (renglonAux != null)
					{
						drow1 = renglonAux;
					}
					cantidadAuxiliar++;
				}
			}
			return drow1 == null ? fecha : Convert.ToDateTime(drow1[7]);
		}

		/// <summary>
		/// Same search as fechaPrimerNull, but walking forward in days.
		/// </summary>
		public System.DateTime fechaUltimoNull(int idlog, System.DateTime fecha, int numeroMaximoDeIteraciones)
		{
			var drow1 = obtenerPorIdLogFecha(idlog, fecha);
			var contador = 0;
			if (drow1 != null)
			{
				var cantidadAuxiliar = 1;
				while (drow1[6] == DBNull.Value)
				{
					contador = contador + 1;
					if (contador == numeroMaximoDeIteraciones)
						break;
					var renglonAux = obtenerPorIdLogFecha(idlog, fecha.AddDays(cantidadAuxiliar));
					if (renglonAux != null)
					{
						drow1 = renglonAux;
					}
					cantidadAuxiliar++;
				}
			}
			return drow1 == null ? fecha : Convert.ToDateTime(drow1[7]);
		}

		#endregion

		#region Cuenta nulls padres e hijos

		//La siguiente función cuenta los nulls hacia adelante y atrás el número de nulls según la cantidad indicada. Si el si se repite el número de nulls 
		//en la cantidad indicada, entonces se retoma el primer y último null y se calculan la veces que se repiten. De lo contrario, de encuentra 
		//el primer y último null
		private int cuentaNullsEntreFechas(int idlog, int cantidad, System.DateTime fechaI, System.DateTime fechaF)
		{
			var querySQL = "Select * from [dbo].[VW_LecturasPorAprovechamientoActivo] where Id_Logs = @idlog AND cast(Fecha_Hora as date) Between cast(@fechaI as date) and cast(@fechaF as date) order by Fecha_Hora";
            var cuenta = 0;
            try
			{
				System.Data.DataTable lecturas = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter dbadapeter = new System.Data.SqlClient.SqlDataAdapter(querySQL, conexion);
				dbadapeter.SelectCommand.Parameters.Add("@idlog", System.Data.SqlDbType.Int).Value = idlog;
				dbadapeter.SelectCommand.Parameters.Add("@fechaI", System.Data.SqlDbType.Date).Value = fechaI.Date;
				dbadapeter.SelectCommand.Parameters.Add("@fechaF", System.Data.SqlDbType.Date).Value = fechaF.Date;
				dbadapeter.Fill(lecturas);
				// cuenta holds the length of the current run of rows whose column 6 is null. A
				// non-null value resets it, and the scan stops once the run reaches cantidad.
				foreach (System.Data.DataRow registro in lecturas.Rows)
				{
					if (registro[6] == DBNull.Value)
						cuenta++;
					else
						cuenta = 0;
					if (cuenta >= cantidad)
						break;
				}
			}
			catch
			{
				throw;
			}
			return cuenta;
		}

		/// <summary>
		/// Finds both ends of the range around fechaI, then counts the null run between them,
		/// limited to cantidad.
		/// </summary>
		public int cuentaCuentaMasYCuentaMenos(int idlog, int cantidad, System.DateTime fechaI)
		{            
            var inicio = fechaPrimerNull(idlog, fechaI, cantidad);
            var fin = fechaUltimoNull(idlog, fechaI, cantidad);
            var cuentas = cuentaNullsEntreFechas(idlog, cantidad, inicio, fin);

			return cuentas;
		}

		#endregion
	}
}
