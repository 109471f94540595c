/*
 * A support-only configuration panel for one PCC, named by the code in txtPanel, that reads and
 * changes the PCC's operating-mode bits, preset mode, pump brand and concentrator (CDG) codes
 * through a single WebClient. Each button validates the PCC code, shows a "PROC" status and starts
 * a worker thread that locks the client, fills its parameters and calls RetreiveJson. Replies
 * arrive through the ResponseRecived handler, which picks a branch from client.Command and ignores
 * most replies whose "pcc" differs from txtPanel. Sixteen check boxes are packed into two 8-bit
 * numbers by createConfiguration and unpacked by setConfiguration, so the two methods must keep
 * the same bit order. Saving is refused until a query has filled the form, and txtPanel is kept in
 * step with other forms through FrmStart's PCC-changed event.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Timers;

namespace CalnoVio.Gui.ConfigForms
{
	/// <summary>
	/// Description of ConfigFormPccMode.
	/// </summary>
	public partial class ConfigFormPccMode : VConfigForm
	{
		/// <summary>
		/// Preset mode code sent as "ConfigPre": "0" IA, "1" Synerio, "2" Interna, "3" Quadator, or
		/// empty when no mode box is checked.
		/// </summary>
		private string ConfigPrerecorded = string.Empty;
		/// <summary>
		/// One client per form, shared by every request thread; its parameter list is cleared and
		/// refilled for each command, so threads lock it while they use it.
		/// </summary>
		private WebClient client = WebClient.factory();
    /// <summary>
    /// Toolbar button exposed through Button; its image, text and tooltip are set in the
    /// constructor.
    /// </summary>
    private ToolStripButton btn = new ToolStripButton();
		/// <summary>
		/// Set to true by dataInfoToForm once a reply has filled the form, and checked by
		/// btnSaveConfig_Click before anything is sent.
		/// </summary>
		private bool showConfig;

		public override ToolStripButton Button {
			get{ return this.btn; }
		}

		public ConfigFormPccMode()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			this.Name = "ConfigFormPccMode";
          this.btn.Image = CalnoVio.Gui.Properties.Resources.Setting;
          this.btn.Name = "btnConfigFormPccMode";
          this.btn.Text = "Modos";
          this.btn.ToolTipText = "Configuración de los Modos de Operación de los PCCs ";
          this.btn.TextImageRelation = TextImageRelation.ImageBeforeText;
          this.btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft; 
          this.btn.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			
			// Index 0 is the "Seleccione una marca..." placeholder, which btnSetMark_Click treats
			// as no choice.
			this.cbMarck.SelectedIndex = 0;
  	    	// Every reply to this form's requests comes back through this handler, not through the
  	    	// return of RetreiveJson.
  	    	this.client.ResponseRecived += new WebClient.ResponseRecivedEventHandler(client_ResponseRecivedPccMode);
  	        // Another form changing the PCC updates txtPanel here; the handler ignores events this
  	        // form raised itself.
  	        FrmStart.PccChangedEvent += new FrmStart.PccChangedEventHandler(this.changePcc_PccChangedEvent);
		}
		
	    /* Funcion que permite desplegar los mensajes de respuesta de la consulta y envio de configuraciones del pcc */
		private void client_ResponseRecivedPccMode(object sender, HubAnswer response)
		{
			// The branch is chosen by the client's current command, and each branch also checks
			// the reply message text and, in most branches, that response.data["pcc"] matches
			// txtPanel, so replies for another PCC are dropped.
			switch (client.Command) {
						    case "info":   
						        // The trailing space in "Info " keeps an "Info2" message from
						        // matching this branch.
						        if (!response.error && response.message.IndexOf("Info ") > -1 && response.data["pcc"] == this.txtPanel.Text) {
						            dataInfoToForm(response);
						            
						        } else if (response.error && response.message.IndexOf(" info ") > -1 && response.data["pcc"] == this.txtPanel.Text) {
						        	showMessageVisor("", response.message, this.txtMessageVisor, "ERROR", this.pictureStatusButton);
						        }
						        break;
						    case "set_config":   
						        if (!response.error && response.message.IndexOf("SetConfig") > -1 && response.data["pcc"] == this.txtPanel.Text) {
						            showMessageVisor(this.txtPanel.Text, "Se ha guardado la configuración satisfactoriamente", this.txtMessageVisor, "INFO", this.pictureStatusButton);
						            
						        } else if (response.error && response.message.IndexOf(" set_config ") > -1 && response.data["pcc"] == this.txtPanel.Text) {
						        	showMessageVisor(this.txtPanel.Text, response.message + ". No fue posible realizar la configuracion", this.txtMessageVisor, "ERROR", this.pictureStatusButton);
						        } 
						        break;
						    case "change_mark":   
						        if (!response.error && response.message.IndexOf("ChangeMark") > -1 && response.data["pcc"] == this.txtPanel.Text) {
						            showMessageVisor("", "La Marca de Surtidor fue enviado correctamente", this.txtMessageVisor, "INFO", this.pictureStatusButton);
						            
						        } else if (response.error && response.message.IndexOf(" change_mark ")>-1 && response.data["pcc"] == this.txtPanel.Text) {
						            showMessageVisor(this.txtPanel.Text, "No fue posible cambiar la Marca del Surtidor", this.txtMessageVisor, "ERROR", this.pictureStatusButton);
						        } else if (!response.error && response.message.IndexOf("Info") > -1) { 
						            dataInfoToForm(response);
						        } 
						        break;    
						    case "set_cdg":    
						        if (!response.error && response.message.IndexOf("SetCdg") > -1 && response.data["pcc"] == this.txtPanel.Text) {
						            // A reply holding only the "pcc" entry has Count 1 and carries
						            // no CDG codes, so the text boxes are left alone.
						            if (response.data.Count > 1) {
						                this.txtMessageVisor.UIThread( delegate() {
						                    var cdg1 = "";
						                    var cdg2 = "";
						                    if(response.data.ContainsKey("cdg")){
						                        cdg1 = this.txtChangeCdg1.Text = response.data["cdg"];
						                    }
						                    if(response.data.ContainsKey("cdg2")){
						                        cdg2 =  this.txtChangeCdg2.Text = response.data["cdg2"];
						                    }
						                    this.txtCDGPresents.Text = String.Format("Concentrador Configurado Actualmente:\r\n{0}\r\n{1}", cdg1 , cdg2);
						                });
						            }
						            showMessageVisor("", "Se ha realizado el cambio de CDG Correctamente", this.txtMessageVisor, "INFO", this.pictureStatusButton);
						            
						        } else if (response.error && response.message.IndexOf("set_cdg")>-1 && response.data["pcc"] == this.txtPanel.Text) {
						            showMessageVisor("", "No se pudo realizar el cambio de CDG", this.txtMessageVisor, "ERROR", this.pictureStatusButton);
						        } else if (!response.error && response.message.IndexOf("Info") > -1 && response.data["pcc"] == this.txtPanel.Text) { 
						            dataInfoToForm(response);
						        }
						        break;
						    case "info2":   
						        // Only the second CDG is read here; it is appended as a new line
						        // to the summary written earlier by the info reply.
						        if(!response.error && response.message.IndexOf("Info2") > -1 && response.data["pcc"] == this.txtPanel.Text){
					                this.txtMessageVisor.UIThread( delegate() { 
					                    if(response.data.ContainsKey("cdg2")){
					                        this.txtChangeCdg2.Text = response.data["cdg2"];
					                        this.txtCDGPresents.Text += "\n" + response.data["cdg2"];
					                    }                   
					                });  
						            showMessageVisor(this.txtPanel.Text, "Consulta de Informacion Exitosa", this.txtMessageVisor, "INFO", this.pictureStatusButton);
						            
						        } else if (response.error && response.message.IndexOf(" info2 ") > -1) {
						        	// Unlike the other error branches, this one shows the error
						        	// without checking the reply's pcc.
						        	showMessageVisor("", response.message, this.txtMessageVisor, "ERROR", this.pictureStatusButton);
						        } 
						        break;
						}
		}
		
	    /// <summary>
	    /// The profile is lower-cased first, so "Soporte" or "SOPORTE" also qualify; every other
	    /// profile gets false.
	    /// </summary>
	    public override bool AvailableFor(string profile)
	    {
	        switch ( profile.ToLower() ) {
	            case "soporte":
	            	return true;
	        }
    	    return false;
    	}
	    /*************************************************************/

		/* Funcion que obtiene la configuracion deseada
		* Retorna un dato tipo array de booleanos */
		public static bool[] getConfiguration(string configuration)
		{
			// Each slot starts false, so only '1' characters set a flag.
			bool[] configurations = new bool[8];
			// The string is padded on the left with zeros to eight characters; an empty string
			// becomes "00000000". For "101" (value 5) faltas is 5 and the result is "00000101".
			int faltas = 8 - configuration.Length;
			for(int i = 0; i < faltas; i++)
			 		configuration = "0" + configuration;
			// Only the first eight characters are read; slot 0 is the most significant bit and
			// slot 7 the least.
			char[] conf = configuration.ToCharArray(0,8);
			// Continuing the example, "00000101" sets slots 5 and 7 to true.
			for (int i=0; i<8; i++)
		    {
		        if(Convert.ToString(conf[i]) == "1")
		            configurations[i] = true;
		    }
			return configurations;
		}
		
		/* Funcion que configura el estado del checkbox en funcion de la respuesta obtenida del COM */
		public void setConfiguration(string configuration1, string configuration2)
		{
		    this.txtMessageVisor.UIThread( delegate() { 
					bool[] configurations;
		
				    configurations = getConfiguration(configuration1);
				    // Slot i holds bit 7 - i, so chb1CongN shows bit N of the first number; value
				    // 5 checks chb1Cong0 and chb1Cong2.
				    this.chb1Cong7.Checked = configurations[0];
				    this.chb1Cong6.Checked = configurations[1];
				    this.chb1Cong5.Checked = configurations[2];
				    this.chb1Cong4.Checked = configurations[3];
				    this.chb1Cong3.Checked = configurations[4];
				    this.chb1Cong2.Checked = configurations[5];
				    this.chb1Cong1.Checked = configurations[6];
				    this.chb1Cong0.Checked = configurations[7];
		
		
				    // The second number maps the same way onto the chb2Cong boxes.
				    configurations = getConfiguration(configuration2);
				    this.chb2Cong7.Checked = configurations[0];
				    this.chb2Cong6.Checked = configurations[1];
				    this.chb2Cong5.Checked = configurations[2];
				    this.chb2Cong4.Checked = configurations[3];
				    this.chb2Cong3.Checked = configurations[4];
				    this.chb2Cong2.Checked = configurations[5];
				    this.chb2Cong1.Checked = configurations[6];
				    this.chb2Cong0.Checked = configurations[7];
		    });
		}
		
		/* Crear la configuracion seleccionada en funcion de los checkbox elegidos */
		public string createConfiguration()
		{
		    // Order matters for constructConfiguration: indexes 0-7 are chb1Cong0..7 and 8-15 are
		    // chb2Cong0..7.
		    bool [] checkControls= new bool[]
		        {
		            this.chb1Cong0.Checked, this.chb1Cong1.Checked, this.chb1Cong2.Checked, this.chb1Cong3.Checked,
		            this.chb1Cong4.Checked, this.chb1Cong5.Checked, this.chb1Cong6.Checked, this.chb1Cong7.Checked,
		            this.chb2Cong0.Checked, this.chb2Cong1.Checked, this.chb2Cong2.Checked, this.chb2Cong3.Checked,
		            this.chb2Cong4.Checked, this.chb2Cong5.Checked, this.chb2Cong6.Checked, this.chb2Cong7.Checked
		        };

		    return constructConfiguration(checkControls);
		}
		
		/* Constructor de configuracion por CHECKBOX*/
		public static string constructConfiguration(bool[] checkControls)
		{
		    // Builds a 16-character binary string whose first eight characters encode the chb1
		    // boxes and last eight the chb2 boxes, each half most significant bit first.
		    string configuration = "";
		    bool [] confBitArray = new bool[16];
		    // Position 7 - k receives box k, so chb1Cong0 lands in the last character of the first
		    // half, matching the slot order setConfiguration reads.
		    confBitArray[7] = checkControls[0];
		    confBitArray[6] = checkControls[1];
		    confBitArray[5] = checkControls[2];
		    confBitArray[4] = checkControls[3];
		    confBitArray[3] = checkControls[4];
		    confBitArray[2] = checkControls[5];
		    confBitArray[1] = checkControls[6];
		    confBitArray[0] = checkControls[7];
		    // Position 8 + j receives checkControls[15 - j], so chb2Cong7 is first and chb2Cong0
		    // last in the second half. With only chb1Cong0 and chb2Cong1 checked the result is
		    // "0000000100000010".
		    confBitArray[8] = checkControls[15];
		    confBitArray[9] = checkControls[14];
		    confBitArray[10] = checkControls[13];
		    confBitArray[11] = checkControls[12];
		    confBitArray[12] = checkControls[11];
		    confBitArray[13] = checkControls[10];
		    confBitArray[14] = checkControls[9];
		    confBitArray[15] = checkControls[8];

		    // The string always has exactly 16 characters, which btnSaveConfig_Click relies on
		    // when it splits at index 8.
		    for(int bit=0; bit < 16; bit++)
		    {
		        if (confBitArray[bit])
		            configuration += "1";
		        else
		            configuration += "0";
		    }
		    return configuration;
		}
		
		/// <summary>
		/// Codes "0" to "8" follow the combo-box list order shifted by one, the inverse of
		/// SelectedIndex - 1 in btnSetMark_Click; any other code gives the "Marca No Mostrada"
		/// text.
		/// </summary>
		public static string GetNameMark(string codeMark)
		{
		    switch(codeMark)
		    {
		        case "0":
		            return "TOKHEIM";
		        case "1":
		            return "GILBARCO";
		        case "2":
		            return "WAYNEBR";
		        case "3":
		            return "HONGYANG";
		        case "4":
		            return "PUMPCONTROL";
		        case "5":
		            return "DEVELCO";
		        case "6":
		            return "WAYNEUS";
		        case "7":
		            return "TOKHEIM10";
		        case "8":
		            return "GILBARCO5";
		        default:
		            return "Marca No Mostrada";
		    }
		}
		    
		/** Setear datos de respuesta a la info **/
		private void dataInfoToForm(HubAnswer response)
		{
		    // Fills every section from one info reply; keys missing from response.data leave their
		    // controls unchanged, except the CDG summary, which is always rewritten.
		    this.txtMessageVisor.UIThread( delegate() { 
		        showConfig = true;
		        showMessageVisor(this.txtPanel.Text, "Mostrando la configuración Actual", this.txtMessageVisor, "INFO", this.pictureStatusButton);
		        // confi1 and confi2 arrive as decimal numbers and are turned into base-2 strings,
		        // so "5" becomes "101", which getConfiguration pads to "00000101".
		        if(response.data.ContainsKey("confi1") && response.data.ContainsKey("confi2")){
		            setConfiguration(
		                Convert.ToString(Convert.ToInt64(response.data["confi1"]),2),
		                Convert.ToString(Convert.ToInt64(response.data["confi2"]),2)
		            );
		        }

				
		        var cdg1 = "";
		        var cdg2 = "";
		        if(response.data.ContainsKey("cdg")){
		            cdg1 = this.txtChangeCdg1.Text = response.data["cdg"];
		        }
		        if(response.data.ContainsKey("cdg2")){
		            cdg2 =  this.txtChangeCdg2.Text = response.data["cdg2"];
		        }
		        this.txtCDGPresents.Text = String.Format("Concentrador Configurado Actualmente:\r\n{0}\r\n{1}", cdg1 , cdg2);
		        
		        if(response.data.ContainsKey("mark")){
		            // Setting Text rather than SelectedIndex lets an unknown code show the
		            // fallback name even though it is not a list item.
		            this.cbMarck.Text= GetNameMark(response.data["mark"]);
		        }
		        // Only the matching mode box is checked; the other mode boxes keep their current
		        // state, and an unknown value changes none of them.
		        if(response.data.ContainsKey("ModeConfigPre")){
		            switch(response.data["ModeConfigPre"]) {
		            	case "0":
		            	this.chIA.Checked = true;
		            	break;
		            	case "1":
		            	this.chSynerio.Checked = true;
		            	break;
		            	case "2":
		            	this.chInterna.Checked = true;
		            	break;
		            	case "3":
		            	this.chQuadator.Checked = true;
		            	break;
		            }
		        }
		        
		    });
		}
		
	    /* Interfaz para el envio de la peticion consultar configuracion */
		void btnShowConfig_Click(object sender, EventArgs e)
		{
			// Nothing is sent unless isValidPcc accepts the PCC code, and the reply handler later
			// compares the reply's pcc with this same text.
			if (isValidPcc(this.txtPanel.Text ,this.txtMessageVisor))
			{
	            clearControlsForNewRequest(this, null);
	            showMessageVisor(this.txtPanel.Text, "Consultando", this.txtMessageVisor, "PROC", this.pictureStatusButton);
			    // The requests run off the UI thread and hold the client lock for both calls, so
			    // another request cannot change the parameters between them.
			    Thread ReadInfoPcc = new Thread(new ThreadStart(delegate {
			        lock (client)
			        {
				        client.Clear();
				        client.Add("command", "info");
				        client.Add("pcc", this.txtPanel.Text);
				        try{
				            client.RetreiveJson();
				        } catch (Exception) {
				            showMessageVisor("", "Ocurrió un error tratando de consultar la configuracion actual", this.txtMessageVisor, "ERROR", this.pictureStatusButton);
				        }
				        // info2 is sent even if the info call threw, since each call has its own
				        // catch.
				        client.Clear();
				        client.Add("command", "info2");
				        client.Add("pcc", this.txtPanel.Text);
				        try{
				            client.RetreiveJson();
				        } catch (Exception) {
				        	showMessageVisor(this.txtPanel.Text, "Ocurrió un error tratando de consultar el segundo CDG", this.txtMessageVisor, "ERROR", this.pictureStatusButton);
				        }
			        }
			    }));
			    ReadInfoPcc.Start();
			}
		}
		
		/* Interfaz para el envio de la peticion configurar el modo de operacion */
		void btnSaveConfig_Click(object sender, EventArgs e)
		{
		    // Saving without a prior query would send the boxes' defaults, so the query is started
		    // instead and the user must press save again after it completes.
		    if(!this.showConfig){
		        MessageBox.Show("Se debe consultar la configuración actual del Panel.\nSe procedera a realizar la consulta primero.");
		        this.btnShowConfig.PerformClick();
		        return;
		    }
		
		    // The 16-character string is split into two 8-bit halves for conf1 and conf2.
		    string configuration = createConfiguration();
		    string configuration1 = configuration.Substring(0,8);
		    string configuration2 = configuration.Substring(8,8);
		    // Each half is sent as a decimal string: "00000001" becomes "1" and "00000010" becomes
		    // "2".
		    configuration1 = Convert.ToString(Convert.ToInt64(configuration1, 2));
		    configuration2 = Convert.ToString(Convert.ToInt64(configuration2, 2));
		
		    // These checks run in order, so if several boxes are checked the last one wins. The
		    // mode box checked last in this order is the one sent; with none checked none is sent.
		    this.ConfigPrerecorded = string.Empty;
		    if (this.chIA.Checked)
		    	this.ConfigPrerecorded = "0";

		    if (this.chSynerio.Checked)
		    	this.ConfigPrerecorded = "1";
		    
		    if (this.chInterna.Checked)
		    	this.ConfigPrerecorded = "2";
		    
		    if (this.chQuadator.Checked)
		    	this.ConfigPrerecorded = "3";	    
		    
		    
			if (isValidPcc(this.txtPanel.Text ,this.txtMessageVisor))
			{
	            clearControlsForNewRequest(this, null);
	            showMessageVisor(this.txtPanel.Text, "Consultando", this.txtMessageVisor, "PROC", this.pictureStatusButton);
			    Thread ReadInfoPcc = new Thread(new ThreadStart(delegate {
			        lock (client)
			        {
				        client.Clear();
				        client.Add("command", "set_config");
				        client.Add("pcc", this.txtPanel.Text);
				        client.Add("conf1", configuration1);
				        client.Add("conf2", configuration2);
				        // hoses, nFaces and nHoses are always sent empty from this form.
				        client.Add("hoses", "");
				        client.Add("nFaces", "");
				        client.Add("nHoses", "");
				        // ConfigPre is added only when a mode box was checked; otherwise the
				        // request carries no preset mode.
				        if(ConfigPrerecorded != string.Empty || ConfigPrerecorded != "")
				        	client.Add("ConfigPre", ConfigPrerecorded);
				        try{
				            client.RetreiveJson();
				        } catch (Exception) {
				        	showMessageVisor("", "Ocurrió un error tratando de configurar la operación del "+this.txtPanel.Text, this.txtMessageVisor, "ERROR", this.pictureStatusButton);
				        }
			        }
			    }));
			    ReadInfoPcc.Start();
			}
		}
		
		/** Interfaz para el envio de la peticion cambio de marca */
		void btnSetMark_Click(object sender, EventArgs e)
		{ 
		    // Index 0 is the placeholder, and text typed into the box that is not a list item
		    // gives -1; both cases show the error instead.
		    if(this.cbMarck.SelectedIndex > 0){
		    	if (isValidPcc(this.txtPanel.Text ,this.txtMessageVisor)){
		            // List index minus one is the brand code; "GILBARCO" at index 2 is sent as
		            // "1", which GetNameMark maps back to the same name.
		            string codeMark = Convert.ToString(this.cbMarck.SelectedIndex - 1);
		            clearControlsForNewRequest(this, null);
		            showMessageVisor(this.txtPanel.Text, "Consultando", this.txtMessageVisor, "PROC", this.pictureStatusButton);
				    Thread ReadInfoPcc = new Thread(new ThreadStart(delegate {
		                lock (client)
		                {
			                client.Clear();
			                client.Add("command", "change_mark");
			                client.Add("pcc", this.txtPanel.Text);
			                client.Add("codMark", codeMark);
					        try{
					            client.RetreiveJson();
					        } catch (Exception) {
					        	showMessageVisor(this.txtPanel.Text, "Ocurrió un error tratando de cambiar la Marca de Surtidor", this.txtMessageVisor, "ERROR", this.pictureStatusButton);
					        }
		                }
				    }));
				    ReadInfoPcc.Start();
		    	}
		    } else
		        showMessageVisor("", "Debe eligir una Marca de Surtidor", this.txtMessageVisor, "ERROR", this.pictureStatusButton);
		}
		
		/* Interfaz para el envio de la peticion de configuracion de CDG */
		void btnCdg_Click(object sender, EventArgs e)
		{
		    // The set_cdg parameters are placed on the shared client here on the calling thread,
		    // before the worker takes the lock.
		    bool send = false;
		    client.Clear();
		    client.Add("command", "set_cdg");
		    client.Add("pcc", this.txtPanel.Text);
		
		
		    // CDG1 is sent only when it contains "CDG" and is not "CDG000", the designer default;
		    // for example, "CDG012" is sent.
		    if (this.txtChangeCdg1.Text != "" && this.txtChangeCdg1.Text != "CDG000" &&
		            this.txtChangeCdg1.Text.IndexOf("CDG") > -1)
		    {
		        send = true;
		        client.Add("cdg", this.txtChangeCdg1.Text);
		    }
		
		    // CDG2 is sent whenever it is non-empty, with no format check.
		    if (this.txtChangeCdg2.Text != "")
		    {
		        send = true;
		        client.Add("cdg2", this.txtChangeCdg2.Text);
		    }
		
		    if (send){
		        clearControlsForNewRequest(this, null);
		        showMessageVisor(this.txtPanel.Text, "Consultando", this.txtMessageVisor, "PROC", this.pictureStatusButton);
			    Thread ReadInfoPcc = new Thread(new ThreadStart(delegate {
				    	lock (client)
				    	{
					    	// The PCC code is checked inside the worker, so an invalid code sends
					    	// nothing after the "Consultando" status has been shown.
					    	if (isValidPcc(this.txtPanel.Text ,this.txtMessageVisor))
					    	{
						        try{
						            client.RetreiveJson();
						        } catch (Exception) {
						        	showMessageVisor("", "Ocurrió un error tratando de configurar un CDG", this.txtMessageVisor, "ERROR", this.pictureStatusButton);
						        }
						        // After the change, info2 is requested to refresh the second CDG
						        // shown in the summary.
						        client.Clear();
						        client.Add("command", "info2");
						        client.Add("pcc", this.txtPanel.Text);
						        try{
						            client.RetreiveJson();
						        } catch (Exception) {
						        	showMessageVisor(this.txtPanel.Text, "Ocurrió un error tratando de consultar el segundo CDG", this.txtMessageVisor, "ERROR", this.pictureStatusButton);
						        }
					    	}
				    	}
			    }));
			    ReadInfoPcc.Start();
		        
		    } else
		        showMessageVisor("", "Debe ingresar al menos un codigo de CDG", this.txtMessageVisor, "ERROR", this.pictureStatusButton);
		
		
		}
		
	    /* Seteador de SelectedCrt al cambiar el PCC */
	    private void changePcc_PccChangedEvent(object sender, string pcc)
	    {
	        // Skipping events raised by this form avoids setting its own text again; setting the
	        // same text again raises no TextChanged, which stops echoes between forms.
	        if(sender != this)
	            this.txtPanel.Text = pcc;
	    }
	    void txtPanel_TextChanged(object sender, EventArgs e)
	    {
	        // Each edit of the PCC code is broadcast with this form as sender, so other forms
	        // follow it.
	        FrmStart.OnChangePCCReceived(this, this.txtPanel.Text);
	    }
	    /*************************************************************/
	}
}
