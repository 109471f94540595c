/*
 * Keeps a local SQLite copy of incoming packages: sales, hose closes and final closes go into
 * their own tables, and chip validation requests are answered from a vehicles table. One of the
 * Settings overloads builds the connection. Startup then opens it, creates each table and its
 * unique index if missing, and starts a timer that purges old sales. ProcessPackage sends each
 * package to one handler per type code; the handler writes a reply line into Response and returns
 * whether the caller may treat the package as handled. Repeated inserts surface as constraint
 * errors from the unique indexes and are answered with NACK code 02 while still returning true.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using System.Data.SQLite;
using System.Data;
using System.Security.Cryptography;
using System.Threading;
using Nini.Config;
using NLog;

namespace ZigbeeLib.IaIntegSqlite

{
    public class IntegrateSqlite : IIntegration
    {
        /// <summary>
        /// Built by one of the Settings overloads, so a Settings call must come before Startup;
        /// Startup, the handlers and Execute reopen it whenever it is not open.
        /// </summary>
        private SQLiteConnection _connection;
        /// <summary>
        /// Replaced on every Execute call; ProcessValidation reuses the most recent one by swapping
        /// its text and parameters, so Execute must have run at least once, which Startup's table
        /// creation does.
        /// </summary>
        private SQLiteCommand _command;
        /// <summary>
        /// Created at the end of Startup; the sale and hose-close handlers check each frame with it
        /// before writing anything.
        /// </summary>
        private IntegrationDataValidation validation; /* clase propia para la verificacion de datos */
        /// <summary>
        /// Kept in a field so the purge timer stays referenced for as long as this object lives.
        /// </summary>
        private Timer _cleanupTimer;

        #region "Properties"
        public string Name { get; private set; }
        public string Author { get; private set; }
        public string Version { get; private set; }
        public string Description { get; private set; }
        /// <summary>
        /// Holds the SQL text most recently built here, whether by a handler, a table-creation step
        /// or the purge running on the timer thread.
        /// </summary>
        public string LastQuery { get; private set; }
        public bool IsFinal { get; private set; }
        /// <summary>
        /// Has a public setter, so a caller can override the value Settings(config) derived from
        /// the LocalDb keys.
        /// </summary>
        public bool IsFirst { get; set; }
        /// <summary>
        /// Reply line built by the last handler; a path that returns without setting it, such as an
        /// unknown type code, leaves the previous reply in place.
        /// </summary>
        public string Response { get; private set; }
        #endregion

       private  NLog.Logger logger = LogManager.GetLogger("LocalDb");


       #region "Constructors"
        /// <summary>
        /// Both flags start false and are switched on only by Settings(config) or, for IsFirst, by
        /// a caller.
        /// </summary>
        public IntegrateSqlite()
        {
            Name = "Sqlite";
            Author = "Equipo de Desarrollo <desarrollo@empresa.example";
            Description = "Guarda los datos en una base de datos local como respaldo";
            Version = "1.0";
            IsFirst = false;
            IsFinal = false;
        }
        #endregion

        #region "Public methods"

        /// <summary>
        /// Uses the given text as the complete SQLite connection string; unlike the config overload
        /// it leaves IsFirst and IsFinal untouched and does not open the connection.
        /// </summary>
        public void Settings(string value)
        {
            _connection = new SQLiteConnection(value);
        }

        /// <summary>
        /// Reads the [LocalDb] section. A missing or empty Path falls back to zalnero.dbf beside the
        /// executable, and that path is written back into the config. First and Final are switched
        /// on by the mere presence of the key, whatever its value.
        /// </summary>
        public void Settings(ConfigSourceBase config)
        {
            String SQLiteFile = AppDomain.CurrentDomain.BaseDirectory +  "zalnero.dbf";
            try  //Obligatorio
            {
                if (config.Configs["LocalDb"].Contains("Path") 
                    && config.Configs["LocalDb"].GetString("Path").Length > 0)
                {
                    SQLiteFile = config.Configs["LocalDb"].GetString("Path");
                    logger.Trace("Integracion con Sqlite usando el Path {0}", SQLiteFile);
                }else
                {
                    config.Configs["LocalDb"].Set("Path", SQLiteFile);
                    logger.Trace("Integracion con Sqlite usando el Path {0}", SQLiteFile);
                }

                
            }
            catch (System.Exception) {
                // When reading the section throws, the default path beside the executable is still
                // written back and used.
                config.Configs["LocalDb"].Set("Path", SQLiteFile); 
                logger.Trace("Integracion con Sqlite usando el Path {0}", SQLiteFile); 
            }

            try { if (config.Configs["LocalDb"].Contains("First")) IsFirst = true; }
            catch (System.Exception) { }

            try { if (config.Configs["LocalDb"].Contains("Final"))IsFinal = true; }
            catch (System.Exception) { }
            string connectionString = "Data Source=" + SQLiteFile + ";Version=3;New=True;Compress=True;";
            _connection = new SQLiteConnection(connectionString);


        }



        /// <summary>
        /// Must follow a Settings call. The connection is opened before the tables are created, and
        /// the purge timer starts only when nothing before it threw.
        /// </summary>
        public void Startup()
        {
            try
            {
                // Each table step treats an existing table as success, so Startup also works
                // against a file created by an earlier run.
                _connection.Open();
                StartupCreateGasSales();
                StartupCreateCloses();
                StartupCreateCloseHoses();
                StartupCreateVehicles();
                logger.Debug("Integracion con {0} iniciada", Name);
                // Due time 0 runs the first purge at once on a thread-pool thread, then every
                // 2,400,000 ms, which is 40 minutes.
                _cleanupTimer = new Timer(DeleteOldSales, null, 0, 2400000); //cada 40 minutos depurar 
            }
            catch (Exception)
            {
                logger.Fatal("No se pudo iniciar la conexion con SQLite");
            }
            // Placed after the try so the validator exists even when the connection could not be
            // opened.
            validation = new IntegrationDataValidation(Name, logger, true);
        }

        /* Validacion de los paquetes que hacen contacto con el cerebro.
         * type
         *  VE Venta
         *  CI Cierre Manguera
         *  CF Cierre final
         *  VA_TEMP Validacion
         **/
        public bool ProcessPackage(string pcc, string frame, string type = "VE")
        {
            logger.Debug("Procesando un paquete tipo {0} en {1}", type, Name);
            // "VA" and "VA_TEMP" share one handler; any other unknown code returns true without
            // storing anything or changing Response.
            switch (type)
            {
                case "VE":
                    return ProcessSale(pcc, frame);
                case "CI":
                    return ProcessCloseHose(pcc, frame);
                case "CF":
                    return ProcessCloseEnd(pcc, frame);
                case "VA":
                case "VA_TEMP":
                    return ProcessValidation(pcc, frame);
                default:
                    return true;

            }
        }

        private bool ProcessSale(string pcc, string frame)
        {
            string[] data;
            bool result;
            // A failed check returns false with the validator's reply; when the validator says
            // Ignore, the sale is answered and counted as handled but never stored.
            if (!validation.ValidateSale(frame)) { Response = validation.Response; return false; }
            if (validation.Ignore) { Response = validation.Response; return true; }
            // Single quotes are removed before splitting. data[2] fills date_gassale, and data[3]
            // joined with data[17] fills num_bill_or_receipt; with pcc these are the three columns
            // of uidx_gassales.
            data = frame.Replace("'", "").Split(';');
            LastQuery  = string.Format(@"
                INSERT INTO {0} (
                    pcc, date_gassale, num_bill_or_receipt,
                    csv_data, created)
                VALUES (@pcc, @date_gassale, @num_bill_or_receipt, @csv_data, @created)",
                "ia_gassales");
            // Opened outside the try, so a failure to open leaves ProcessSale as an exception
            // instead of reaching the reply logic below.
            if (_connection.State != ConnectionState.Open) _connection.Open();
            try
            {
                // csv_data is pcc placed directly before the quote-stripped frame with no
                // separator; pcc "447948" and frame "A;B" store "447948A;B". created is
                // fixed-width text, which lets DeleteOldSales compare it as a string.
                result = Execute(LastQuery,
                    new SQLiteParameter("@pcc", pcc),
                    new SQLiteParameter("@date_gassale", data[2]),
                    new SQLiteParameter("@num_bill_or_receipt", data[3] + data[17]),
                    new SQLiteParameter("@csv_data", pcc + frame.Replace("'", "")),
                    new SQLiteParameter("@created", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))) > 0;
            }
            catch (SQLiteException dupex)
            {
                // The unique index rejected a row with the same pcc, date and number. The reply is
                // NACK with code 02, and returning true lets the sender treat the sale as done.
                if ((SQLiteErrorCode)dupex.ErrorCode == SQLiteErrorCode.Constraint)
                {
                    Response = pcc + ";NACK;" + data[3] + data[16] + ";02";// transaccion repetida error 02
                    logger.Warn("Venta repetida en {3} para el recibo {1} del {0}, factura {2}.", pcc, data[3], data[17], Name);
                    return true;
                }
                // On any other SQLite failure, a "1" in field 19 still earns an ACK0 reply and
                // true although nothing was stored; otherwise the reply is NACK code 01 and the
                // method returns false.
                if (data[19] == "1")
                {                    
                    Response = pcc + ";ACK0;" + data[3] + data[16];
                    logger.Info("Ignorando la venta con recibo {0} de {1} procesada en {2} por problemas al Guardar", data[3], pcc, Name);
                    return true;
                }
                Response = pcc + ";NACK;" + data[3] + ";01";  // transaccion no guardada error 01
                logger.Warn("Error al ingresar la venta de {0}. Placa {1}, Volumen {2}, Valor {3}, Producto {4}, ppu: {5} en {6}. error: {7}"
                  ,pcc, data[11], data[8], data[9], data[6], data[7], Name, dupex.ErrorCode.ToString());
                return false;

            }
            // Built from data[3] followed by data[16]; pcc "447948", data[3] "123" and data[16]
            // "7" give "447948;ACK0;1237".
            Response = pcc + ";ACK0;" + data[3] + data[16];

            logger.Info("Venta con recibo {0} de {1} procesada en {2} ", data[3], pcc, Name);

            return true;
        }
        /* pcc=469951 code=CI REQ frame=469951;20130514130724;20130514130725;6;04;1
         * pcc=469951 code=CI REQ frame=469951;20130514131242;20130514131245;6;02;1
         * pcc=469951 code=CI REQ frame=469951;20130514131818;20130514131821;5;02;1
         * pcc=469951 code=CI REQ frame=469951;20130514132740;20130514132743;5;02;1
         * pcc=447948 code=CI REQ frame=447948;20130514134442;20130514134456;4;03;1
         * pcc=447948 code=CI REQ frame=447948;20130514134511;20130514134522;3;03;1 */
        private bool ProcessCloseHose(string pcc, string frame)
        {
            string[] data;
            bool result;
            // Same gate as sales: a failed check returns false, and Ignore returns true without a
            // row.
            if (!validation.ValidateCloseHose(pcc, frame)) { Response = validation.Response; return false; }
            if (validation.Ignore) { Response = validation.Response; return true; }
            data = frame.Replace("'", "").Split(';');
            LastQuery = string.Format(@"
                INSERT INTO {0} ( 
                    pcc, date_ini, date_end 
                    ,csv_data,created)
                VALUES (
                    @pcc, @date_ini, @date_end, 
                    @csv_data, @created);
                ", "ia_gasclosehoses");
            // Opened outside the try, so an open failure propagates to the caller.
            if (_connection.State != ConnectionState.Open) _connection.Open();
            try
            {
                result = Execute(LastQuery,
                    new SQLiteParameter("@pcc", pcc),
                    new SQLiteParameter("@date_ini", data[1]),
                    new SQLiteParameter("@date_end", data[2]),
                    new SQLiteParameter("@csv_data", pcc + frame.Replace("'","")),
                    new SQLiteParameter("@created", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))) > 0;

            }
            catch (SQLiteException dupex)
            {
                // A constraint error on uidx_gasclosehoses counts as a repeated hose close and
                // returns true with a CI NACK reply ending in code 02.
                if ((SQLiteErrorCode)dupex.ErrorCode == SQLiteErrorCode.Constraint)
                {
                    logger.Warn("Cierre de manguera repetido para el {0} en la cara {1} manguera {2}", pcc, data[4], data[5]);
                    Response = pcc + ";CI;NACK;" + data[11] + ";02";
                    return true;
                }
                // Other SQLite errors return false without setting Response, so the previous reply
                // remains.
                logger.Error("Ocurrio un error en SQLite al guardar un cierre de manguera: ", dupex.Message);
                return false;
            }

            // Success returns true whatever row count Execute reported.
            Response = pcc + ";CI;ACK0;" + data[11];
            return true;

        }
        /* pcc=447948 code=CF REQ frame=447948;20130514140501;20130514140515;2 */
        private bool ProcessCloseEnd(string pcc, string frame)
        {
            // Unlike the other insert handlers there is no validation step, and the raw frame is
            // split without stripping quotes; only csv_data strips them.
            // "447948;20130514140501;20130514140515;2" gives date_start "20130514140501" and
            // date_end "20130514140515".
            string[] data = frame.Split(';');
            bool result;

            LastQuery = string.Format(@"
                INSERT INTO {0} (
                    pcc, date_start, date_end 
                    ,csv_data,created)
                VALUES (
                    @pcc, @date_start, @date_end, 
                    @csv_data, @created);
                ", "ia_gascloses");

            // Opened outside the try, so an open failure propagates to the caller.
            if (_connection.State != ConnectionState.Open) _connection.Open();
            try
            {
                result = Execute(LastQuery,
                    new SQLiteParameter("@pcc", pcc),
                    new SQLiteParameter("@date_start", data[1]),
                    new SQLiteParameter("@date_end", data[2]),
                    new SQLiteParameter("@csv_data", pcc + frame.Replace("'","")),
                    new SQLiteParameter("@created", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))) > 0;

            }
            catch (SQLiteException dupex)
            {
                // Same pcc, start and end as a stored row, per uidx_gascloses; the repeat counts
                // as handled and returns true.
                if ((SQLiteErrorCode)dupex.ErrorCode == SQLiteErrorCode.Constraint)
                {
                    logger.Warn("Cierre Final repetido para el {0} con cosecutivo {1}", pcc, data[4]);
                    Response = pcc + ";CF;NACK;" + data[4] + ";02";
                    return true; // transaccion repetida
                }
                logger.Error("Ocurrio un error en Sqlserver al guardar un cierre Final de manguera: ", dupex.Message);
                return false;
            }
            // Unlike the other handlers, success returns the insert result: true only when at
            // least one row was written.
            Response = pcc + ";CF;ACK0;" + data[4];
            return result;


        }
        /* -|pcc|pcc|VA|Valor|Fecha Ini|Fecha Fin|Status|Cara Enable|Producto| Codigo Repuesta|
           Placa|Codigo Chip|Id Net1|Id Net2|Documento|Nombre|Telefono|Ultimo Mes|
           Ultimo Año|Codigo Descuento|Tipo Descuento|Desc|Valor with |Comentario de fallo|
           Ticket Id|Numero de Cuenta
           pcc=447948 code=VA REQ frame=447948;VA;73770308 */
        private bool ProcessValidation(string pcc, string frame)
        {
            // data[2] is the chip code looked up in id_code; "447948;VA;73770308" yields
            // "73770308".
            string[] data = frame.Split(';');
            IDataReader reader;
            bool result;
            string vehicle_code;
            Response = pcc;
            // Default "not found" reply set up front, so a missing chip or a failed query still
            // answers; this method returns true on every path.
            Response += ";VA;" + data[2] + ";00;;;; ;;;;0;0;E:No SUIC;";
            logger.Debug("Validando chip {0} en {1}", data[2], Name);
            LastQuery = "SELECT id_code, plate, first_name, last_name, doc, phone1, vehicle_code FROM ia_vehicles WHERE id_code = @id_code";
            logger.Trace(LastQuery);
            try
            {
                if (_connection.State != ConnectionState.Open) _connection.Open();
                // Reuses the command object last built by Execute, clearing its old parameters
                // before binding the chip code.
                _command.CommandText = LastQuery;
                _command.Parameters.Clear();
                _command.Parameters.AddWithValue("@id_code", data[2]);
                reader = _command.ExecuteReader();
                result = false;
                string proveedor_empresa = string.Empty;
                // Only the first matching row is used; uidx_code allows at most one row for a
                // given non-null id_code anyway.
                while (reader.Read())
                {  //NetId, PrepagoId
                    proveedor_empresa = string.Format("I: No. INT: {0}", reader[6]);
                    // "I: No. INT: " is exactly 12 characters, so length 12 or less means
                    // vehicle_code rendered as nothing and the text is dropped; vehicle_code
                    // "AB12" gives "I: No. INT: AB12", 16 characters, which is kept.
                    if (proveedor_empresa.Length <= 12) proveedor_empresa = string.Empty;
                    // The format string places plate, first name, last name, doc and the provider
                    // text; id_code and phone1 are passed as arguments 0 and 5 but never placed.
                    Response = pcc + string.Format(@";VA;00{1};{2} {3};{4};{6};1;990000;000000;0;;"
                                             , reader[0], reader[1], reader[2], reader[3], reader[4], reader[5], proveedor_empresa);
                    logger.Trace(Response);
                    logger.Info("Se encontro a {0} {1} con placa {2} y chip {3}  en {4}", reader[2], reader[3], reader[1], reader[0], Name);
                    result = true;
                    break;
                }
                if (!result) logger.Warn("No se encontro el chip " + data[2] + " en " + Name);
                reader.Close();
            }
            catch (Exception ex)
            {
                // Any failure is only logged; the default reply built above is what goes back.
                logger.Error("Ocurrio una excepcion al validar el chip {0} en {1}: {2}", data[2], Name, ex.Message);
            }
            return true;
        }
        #endregion

        #region "Private methods"

        /// <summary>
        /// Every StartupCreate method has the same shape: create the table, treat an "exists"
        /// message as an existing table, then create the unique index the same way. Every path
        /// returns true, and Startup ignores the result.
        /// </summary>
        private bool StartupCreateGasSales()
        {
            LastQuery = @"CREATE TABLE ia_gassales(
                    id INTEGER PRIMARY KEY, 
                    pcc varchar(6)  NULL,
                    date_gassale varchar(14)  NULL,
                    num_bill_or_receipt varchar(8)  NULL,                    
                    csv_data varchar(200)  NULL,
                    sent_to_server date  NULL,
                    created date  NULL
                );";
            try
            {

                if (Execute(LastQuery) > 0)
                {
                    logger.Trace("Creada la tabla gassales en {0}", Name);
                }

            }
            catch (SQLiteException ex)
            {
                // An error whose message contains "exists" after its first character counts as an
                // existing table; any other error is logged and the index step is skipped.
                if (ex.Message.IndexOf("exists") > 0)
                {
                    logger.Trace("La tabla ia_gassales ya existia");
                }
                else
                {
                    logger.Error("Error al crear la tabla ia_gassales: " + ex.Message);
                    return true;
                }
            }
            // Defines what ProcessSale treats as a repeated sale: the same pcc, date_gassale and
            // num_bill_or_receipt.
            LastQuery = "CREATE UNIQUE INDEX uidx_gassales ON ia_gassales (pcc, date_gassale, num_bill_or_receipt)";
            try
            {

                if (Execute(LastQuery) > 0)
                {
                    logger.Trace("Indices de ia_gassales creados en {0}", Name);
                }

            }
            catch (SQLiteException ex)
            {
                if (ex.Message.IndexOf("exists") > 0)
                {
                    logger.Trace("El indice de la tabla ia_gassales ya existe en {0}", Name);
                }
                else
                {
                    logger.Error("Error al crear el Indice en la tabla ia_gassales: " + ex.Message);
                    return true;
                }
            }
            return true;
        }

        private bool StartupCreateCloseHoses()
        {
            LastQuery = @"
                CREATE TABLE ia_gasclosehoses(
	                id INTEGER PRIMARY KEY,
	                pcc varchar(6) NULL,
	                date_ini varchar(14) NULL,
	                date_end varchar(14) NULL,
                    csv_data varchar(500) NULL,
                    sent_to_server date NULL,
                    created date NULL
                    )";
            try
            {
                if (Execute(LastQuery) > 0)
                {
                    logger.Info("Tabla is_gasclosehoses creada en la base de datos");
                }

            }
            catch (SQLiteException ex)
            {
                // An "exists" message means the table is already there; any other error skips the
                // index step.
                if (ex.Message.IndexOf("exists") > 0)
                {
                    logger.Trace("La tabla ia_gasclosehoses ya existe");
                }
                else
                {
                    logger.Error("Error al crear la tabla ia_gasclosehoses: " + ex.Message);
                    return true;
                }
            }

            // A hose closing is unique per pcc, start/end timestamps and frame: the hoses of one
            // close share the timestamps.
            LastQuery = "CREATE UNIQUE INDEX  uidx_gasclosehoses ON ia_gasclosehoses (pcc, date_ini, date_end, csv_data)";

            try
            {
                if (Execute(LastQuery) > 0)
                {
                    logger.Info("Se creo el índice de gasclosehoses exitosamente en {0}", Name);
                }
            }
            catch (SQLiteException ex)
            {
                // The "exists" test is the same as for the table, so an existing index is not an
                // error.
                if (ex.Message.IndexOf("exists") > 0)
                {
                    logger.Trace("El indice de gasclosehoses ya existe");
                }
                else
                {
                    logger.Error("No se pudo crear el indice de gasclosehoses ya : " + ex.Message);
                    return true;
                }
            }
            return true;
        }

        private bool StartupCreateCloses()
        {
            LastQuery = @"
                CREATE TABLE ia_gascloses(
	                id INTEGER PRIMARY KEY,
	                pcc varchar(6) NULL,
	                date_start varchar(14) NULL,
	                date_end varchar(14) NULL,
                    csv_data varchar(500) NULL,
	                sent_to_server date NULL,
                    created date NULL
                    )";
            try
            {

                if (Execute(LastQuery) > 0)
                {
                    logger.Info("Tabla ia_gascloses creada en la base de datos");
                }

            }
            catch (SQLiteException ex)
            {
                if (ex.Message.IndexOf("exists") > 0)
                {
                    logger.Trace("La tabla ia_gascloses ya existe");
                }
                else
                {
                    logger.Error("Error al crear la tabla ia_gascloses: " + ex.Message);
                    return true;
                }
            }

            // Defines what ProcessCloseEnd treats as a repeat: the same pcc, date_start and
            // date_end.
            LastQuery = "CREATE UNIQUE INDEX  uidx_gascloses ON ia_gascloses (pcc, date_start, date_end)";
            try
            {
                if (Execute(LastQuery) > 0)
                {
                    logger.Info("Indice uidx_gascloses creado en la tabla  ia_gascloses ");
                }
            }
            catch (SQLiteException ex)
            {
                if (ex.Message.IndexOf("exists") > 0)
                {
                    logger.Trace("El índice uidx_gascloses ya existe en la tabla ia_gascloses");
                }
                else
                {
                    logger.Error("Error al crear el índice uidx_gascloses en ia_gascloses: " + ex.Message);
                    return true;
                }
            }
            return true;
        }

        /// <summary>
        /// Creates the lookup table read by ProcessValidation; this class never writes rows into
        /// it.
        /// </summary>
        private bool StartupCreateVehicles()
        {
            LastQuery = @"
                CREATE TABLE ia_vehicles(
	                id int IDENTITY(1,1) NOT NULL,
	                first_name varchar(50) NULL,
	                last_name varchar(50) NULL,
	                id_code varchar(16) NULL,
	                doc varchar(15) NULL,
	                plate varchar(8) NULL,
	                vehicle_code varchar(10) NULL,
                    phone1 varchar(12) NULL
                    )";
            try
            {

                if (Execute(LastQuery) > 0)
                {
                    logger.Info("Tabla ia_vehicles creada en la base de datos");
                }

            }
            catch (SQLiteException ex)
            {
                if (ex.Message.IndexOf("exists") > 0)
                {
                    logger.Trace("La tabla ia_vehicles ya existe");
                }
                else
                {
                    logger.Error("Error al crear la tabla ia_vehicles: " + ex.Message);
                    return true;
                }
            }

            // Makes id_code unique, so ProcessValidation's lookup finds at most one row for a
            // given chip code.
            LastQuery = "CREATE UNIQUE INDEX uidx_code ON ia_vehicles (id_code)";
            try
            {
                Execute(LastQuery);
                // Unlike the other index steps, success is logged whatever row count Execute
                // returns.
                logger.Info("Creacion de los indices de la tabla ia_vehicles en {0}", Name);
            }
            catch (SQLiteException ex)
            {
                if (ex.Message.IndexOf("exists") > 0)
                {
                    logger.Trace("Los indices de la tabla ia_vehicles ya estaban creados");
                }
                else
                {
                    logger.Error("Error al crear indices en la tabla ia_vehicles: " + ex.Message);
                    return true;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs on the timer thread and shares the connection, _command and LastQuery with the
        /// handlers.
        /// </summary>
        private void DeleteOldSales(Object state)
        {
            int j;
            // j counts attempts. A failure at j = 0, 1 or 2 is logged and retried at once; a
            // failure at j = 3 returns, so there are at most four tries with no pause.
            for (j = 0; true; j++)
            {
                DateTime dateTime = DateTime.Now;
                LastQuery = string.Format(@"DELETE FROM ia_gassales 
                          WHERE created < '{0}'", dateTime.AddHours(-720).ToString("yyyy-MM-dd HH:mm:ss"));
                try
                {
                    Execute(LastQuery);
                    logger.Info("Exito eliminado Registros atiguos en {0}", Name);
                    return;
                }
                catch (SQLiteException ex)
                {
                    if (j == 3) return;
                    // A CantOpen error gets an extra warning before the generic error is logged.
                    if((SQLiteErrorCode)ex.ErrorCode == SQLiteErrorCode.CantOpen)logger.Warn("No fue posible eliminar los Registros de {0}, no se tiene acceso a la tabla ia_gassales",Name);
                    logger.Error("Ocurrio un error en SQLite al intentar eliminar Registros de un mes de antiguedad. , intento {1} de 3", ex.Message, (j+1));
                    
                    
                    
                    continue;
                }
            }
        }

        #endregion

        #region "Public Methods"


        internal IEnumerable<string> GetOfflineSales()
        {
            // Returns at most 500 rows per call that were never sent: the insert handlers leave
            // sent_to_server NULL.
            LastQuery = @"SELECT csv_data FROM ia_gassales WHERE sent_to_server IS NULL LIMIT 500";
            List<string> sales = new List<string>();
            // Uses its own command, not _command, and does not open the connection, so Startup or
            // another call must have opened it already.
            IDbCommand command = _connection.CreateCommand();
            command.CommandText = LastQuery;
            IDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                sales.Add(reader.GetString(0));
            }
            reader.Close();
            command.Dispose();
            return sales;
        }

        public bool MakeRequest(string request_type, Dictionary<string, string> parameters)
        {
            // Always false; this integration answers no requests of this kind.
            return false;
        }

        #endregion

        #region "Helper methods"

        private object MD5Encode(string data)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            // BitConverter.ToString yields 16 hex pairs joined by hyphens, 47 characters in all.
            // The bytes come from the system default encoding, so the same text can hash
            // differently on machines with different code pages.
            return BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.Default.GetBytes(data)));

        }

        /// <summary>
        /// Opens the connection if needed and replaces _command on every call. An SQLiteException
        /// goes on to the caller, which tells a repeated row (constraint) from other failures.
        /// Each call runs the command it built, even when the purge timer replaces _command meanwhile.
        /// </summary>
        private int Execute(String sql, params SQLiteParameter[] parameters)
        {
            if (!(_connection.State == ConnectionState.Open))
            {
                _connection.Open();
            }
            SQLiteCommand command = _command = new SQLiteCommand(sql, _connection);
            if (parameters != null && parameters.Length > 0) command.Parameters.AddRange(parameters);
            // Returns the affected row count; the insert handlers treat a count above zero as
            // saved.
            return command.ExecuteNonQuery();
        }

        #endregion
    }

}
