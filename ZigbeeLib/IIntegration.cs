using System;
using System.Collections.Generic;

using NLog;
using Nini.Config;


namespace ZigbeeLib
{
     /// <summary>
     /// Interface general con la que se creara una libreria para cada integracion
     /// </summary>
     public interface IIntegration
     {
         /// <summary>
         /// Nombre de la integracion
         /// </summary>
         string Name { get; }

         /// <summary>
         /// La ultima consulta realizada al servidor en formato legible
         /// </summary>
         string LastQuery { get; }

         /// <summary>
         /// La ultima respuesta obtenida del servidor
         /// </summary>
         string Response { get; }

         /// <summary>
         /// Si la ultima consulta que se realizo fue exitosa o no (hasta el momento)
         /// </summary>
         bool IsFinal { get; }

         /// <summary>
         /// Indica que es la primera vez que se obtienen las mangueras
         /// </summary>
         bool IsFirst { get; set; }

         /// <summary>
         /// Autor de la libreria
         /// </summary>
         string Author { get; }

         /// <summary>
         /// Descripcion de la integracion
         /// </summary>
         string Description { get; }

         /// <summary>
         /// Version de la libreria
         /// </summary>
         string Version { get; }

         /// <summary>
         /// Recibe en formato string las parametrizaciones disponibles para una integracion
         /// Esta parametrizacion debe ser heredada de ConfigSource de Nini
         /// </summary>
         /// <param name="values"></param>
         void Settings(string values);


         /// <summary>
         /// Recibe Los parametros en el formato de Nini.Config
         /// </summary>
         /// <param name="config"></param>
         void Settings(ConfigSourceBase config);

         /// <summary>
         /// Inicia o configura las diferentes credenciales o logica de red para la integracion
         /// De tener problemas iniciando lenvantar la bandera de errores para el modulo
         /// </summary>
         void Startup();

         /// <summary>
         /// Funcion a utilizar para procesar los paquetes antes de ser confirmados
         /// </summary>
         /// <param name="pcc"></param>
         /// <param name="frame">Paquete sin guiones</param>
         /// <param name="type">Tipo de validacion:Venta,Cierres,Gas</param>
         /// <returns></returns> 
         bool ProcessPackage(string pcc, string frame, string type = "VE");

         

         /// <summary>
         /// Every integration must implement this alongside ProcessPackage. The interface places no
         /// limits on request_type, so each implementation decides which values it accepts and how
         /// it handles unknown ones. Parameters are passed as plain string pairs, so any typed
         /// values have to be converted to and from text by the caller and the implementation. The
         /// interface does not say what the boolean result means, so each integration defines when
         /// it returns true and when it returns false.
         /// </summary>
         bool MakeRequest(string request_type, Dictionary<string, string> parameters );

     }//interface IIntegracion


    /// <summary>
    /// Delegate a utilizar por las integraciones cuando procesen
    /// </summary>
    /// <param name="pcc"></param>
    public delegate void PackageProcessedEventHandler(object sender, PccPackage pcc);
}//namespace
