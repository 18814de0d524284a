/*
 * Loads a robot program from a text file into ten parallel arrays, shows it in an editable grid,
 * lets the user edit cells or delete a step, and writes it back in the same layout. The arrays,
 * indexed by step, and the count fatti_aggiorna are the shared state. apri_programma fills them,
 * scrivi_tabella copies them into the grid, and the CellValueChanged handler copies edits back.
 * elimina_riga shifts them and salva_programma serializes them. Any change to the arrays is
 * followed by pulisci_tabella then scrivi_tabella so the grid matches the count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;

namespace appRobot
{
    /// <summary>
    /// Form for editing a stored program; the constructor opens a file before the form is shown.
    /// </summary>
    public class Personalizza_programma : Form
    {
        /// <summary>
        /// Number of valid steps; only indices below it are read, shown, edited or saved, and slots
        /// above it may hold stale data.
        /// </summary>
        private int fatti_aggiorna;
        /// <summary>
        /// Per-step arrays sharing one index: index i across all of them describes the step shown
        /// as row i+1 in the grid.
        /// </summary>
        private int[] velocita_aggiorna;
        private int[] delay_aggiorna;
        private int[] dati_j1_aggiorna;
        private int[] dati_j2_aggiorna;
        private int[] dati_j3_aggiorna;
        private string[] nome_preferito_aggiorna;
        private string[] segnale_in_val_aggiorna;
        private string[] segnali_out_val_aggiorna;
        /// <summary>
        /// Step colors, written to file as #RRGGBB and shown as the background of the Colore cell;
        /// the alpha channel is not saved.
        /// </summary>
        private Color[] valore_colore_aggiorna;
        private string[] nome_colore_aggiorna;
        /// <summary>
        /// Loop flag read from the file's last line and written back unchanged; nothing on this
        /// form edits it.
        /// </summary>
        private bool valore_loop_bool;
        private DataGridView dataGridView_programma_modif;
        private Label label_nome_programma;
        private Button button_apri;
        private Button button_salva;
        private Button button_elimina_riga;
        private IContainer components = null;

        public Personalizza_programma()
        {
            // InitializeComponent must run first, because it creates the grid that the following
            // lines configure.
            InitializeComponent();

            // Data Grid
            dataGridView_programma_modif.CellValueChanged += DataGridView_programma_modif_CellValueChanged;

            // These column Names are the keys the CellValueChanged switch matches on, so renaming
            // one stops edits to that column from being stored.
            dataGridView_programma_modif.Columns.Add("Col_Mov", "Mov.");
            dataGridView_programma_modif.Columns.Add("Col_velocita", "Velocità");
            dataGridView_programma_modif.Columns.Add("Col_J1", "Gradi J1");
            dataGridView_programma_modif.Columns.Add("Col_J2", "Gradi J2");
            dataGridView_programma_modif.Columns.Add("Col_J3", "Gradi J3");
            dataGridView_programma_modif.Columns.Add("Col_sec", "Delay");
            dataGridView_programma_modif.Columns.Add("Colore", "Colore");
            dataGridView_programma_modif.Columns.Add("Nome Posizione", "Pos.");
            dataGridView_programma_modif.Columns.Add("Segnali IN", "I/O IN");
            dataGridView_programma_modif.Columns.Add("Segnali OUT", "I/O OUT");
            // 25 blank rows give the grid a fixed starting size; scrivi_tabella adds more rows if
            // a program has more steps.
            dataGridView_programma_modif.Rows.Add(25);
            dataGridView_programma_modif.ReadOnly = false;
            // Users cannot add or delete rows directly; deletion goes through elimina_riga so the
            // arrays and the count stay in step.
            dataGridView_programma_modif.AllowUserToAddRows = false;
            dataGridView_programma_modif.AllowUserToDeleteRows = false;

            dataGridView_programma_modif.AutoSize = false;
            dataGridView_programma_modif.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedHeaders;
            dataGridView_programma_modif.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            // Each array holds 26 slots, one more than the 25 preset grid rows.
            velocita_aggiorna = new int[26];
            delay_aggiorna = new int[26];
            dati_j1_aggiorna = new int[26];
            dati_j2_aggiorna = new int[26];
            dati_j3_aggiorna = new int[26];
            nome_preferito_aggiorna = new string[26];
            segnale_in_val_aggiorna = new string[26];
            segnali_out_val_aggiorna = new string[26];
            nome_colore_aggiorna = new string[26];
            valore_colore_aggiorna = new Color[26];

            // Opening runs in the constructor, so the form either uses the path preset in Global
            // or prompts for a file; cancelling leaves the 25 blank rows.
            apri_programma();
        }

        private void Personalizza_programma_Load(object sender, EventArgs e)
        {

        }

        private void apri_programma()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            // A preset path in Global skips the dialog once; the flag is cleared so later opens
            // ask the user again.
            if (Global.abilitazione_percorso_apertura)
            {
                openFileDialog.FileName = Global.percorso_apertura.FileName;
                Global.abilitazione_percorso_apertura = false;
            }
            else
            {
                openFileDialog.Filter = "File di testo (*.txt)|*.txt";
                // On cancel the method returns before touching the arrays, so the current program
                // stays loaded.
                if (openFileDialog.ShowDialog() == DialogResult.Cancel) { openFileDialog.Dispose(); return; }
            }

            // Old data is cleared first so a shorter new program shows no leftover steps from the
            // previous one.
            elimina_memoria_aggiorna();

            // Each block is read by enumerating the file again and skipping to its offset; the
            // loop below uses only the first N entries of every slice.
            fatti_aggiorna = int.Parse(File.ReadLines(openFileDialog.FileName).First());
            string[] delay_string = File.ReadLines(openFileDialog.FileName).Skip(1).Take(fatti_aggiorna+ 1).ToArray();
            string[] velocita_string = File.ReadLines(openFileDialog.FileName).Skip(fatti_aggiorna + 1).Take(fatti_aggiorna * 2 + 1).ToArray();
            string[] dati_j1_string = File.ReadLines(openFileDialog.FileName).Skip(fatti_aggiorna * 2 + 1).Take(fatti_aggiorna * 3 + 1).ToArray();
            string[] dati_j2_string = File.ReadLines(openFileDialog.FileName).Skip(fatti_aggiorna * 3 + 1).Take(fatti_aggiorna * 4 + 1).ToArray();
            string[] dati_j3_string = File.ReadLines(openFileDialog.FileName).Skip(fatti_aggiorna * 4 + 1).Take(fatti_aggiorna * 5 + 1).ToArray();
            string[] nome_preferito_string = File.ReadLines(openFileDialog.FileName).Skip(fatti_aggiorna * 5 + 1).Take(fatti_aggiorna * 6 + 1).ToArray();
            string[] segnale_in_val_string = File.ReadLines(openFileDialog.FileName).Skip(fatti_aggiorna * 6 + 1).Take(fatti_aggiorna * 7 + 1).ToArray();
            string[] segnali_out_val_string = File.ReadLines(openFileDialog.FileName).Skip(fatti_aggiorna * 7 + 1).Take(fatti_aggiorna * 8 + 1).ToArray();
            string[] nome_colore_string = File.ReadLines(openFileDialog.FileName).Skip(fatti_aggiorna * 8 + 1).Take(fatti_aggiorna * 9 + 1).ToArray();
            string[] valore_colore_string = File.ReadLines(openFileDialog.FileName).Skip(fatti_aggiorna * 9 + 1).Take(fatti_aggiorna * 10 + 1).ToArray();
            string[] loop_string = File.ReadLines(openFileDialog.FileName).Skip(fatti_aggiorna * 10 + 1).Take(1).ToArray();
            // bool.Parse accepts the True/False text that bool.ToString writes on save.
            valore_loop_bool = bool.Parse(loop_string[0]);

            for (int i = 0; i < fatti_aggiorna; i++)
            {
                velocita_aggiorna[i] = int.Parse(velocita_string[i]);
                delay_aggiorna[i] = int.Parse(delay_string[i]);
                dati_j1_aggiorna[i] = int.Parse(dati_j1_string[i]);
                dati_j2_aggiorna[i] = int.Parse(dati_j2_string[i]);
                dati_j3_aggiorna[i] = int.Parse(dati_j3_string[i]);
                nome_preferito_aggiorna[i] = nome_preferito_string[i];
                segnale_in_val_aggiorna[i] = segnale_in_val_string[i];
                segnali_out_val_aggiorna[i] = segnali_out_val_string[i];
                nome_colore_aggiorna[i] = nome_colore_string[i];
                // FromHtml turns the #RRGGBB text written by salva_programma back into a Color.
                valore_colore_aggiorna[i] = ColorTranslator.FromHtml(valore_colore_string[i]);
            }

            // The grid is reset to 25 blank rows before filling, so extra rows from a longer
            // previous program disappear.
            pulisci_tabella();
            scrivi_tabella();
            // Shows only the file name, taking the text after the last backslash.
            label_nome_programma.Text = openFileDialog.FileName.Split('\\').Last();
            openFileDialog.Dispose();
        }

        /// <summary>
        /// Blanks the first fatti_aggiorna slots of every array, sets the count to 0 and resets the
        /// grid; slots at or above the old count are left as they were.
        /// </summary>
        private void elimina_memoria_aggiorna()
        {
            for (int i = 0; i < fatti_aggiorna; i++)
            {
                velocita_aggiorna[i] = 0;
                delay_aggiorna[i] = 0;
                dati_j1_aggiorna[i] = 0;
                dati_j2_aggiorna[i] = 0;
                dati_j3_aggiorna[i] = 0;
                nome_preferito_aggiorna[i] = "";
                segnale_in_val_aggiorna[i] = "";
                segnali_out_val_aggiorna[i] = "";
                nome_colore_aggiorna[i] = "";
                valore_colore_aggiorna[i] = Color.White;
            }

            fatti_aggiorna = 0;

            pulisci_tabella();
        }

        /// <summary>
        /// Removes every row, including any extras scrivi_tabella added, and restores the 25 blank
        /// rows.
        /// </summary>
        public void pulisci_tabella()
        {
            dataGridView_programma_modif.Rows.Clear();
            dataGridView_programma_modif.Rows.Add(25);
        }

        /// <summary>
        /// Writes steps 0 to fatti_aggiorna-1 into the grid, adding a row whenever the program is
        /// longer than the rows present. Values get unit suffixes: speed 50 becomes "50%", J1 90
        /// becomes "90°", delay 2 becomes "2 s". Each SetValues raises CellValueChanged, which
        /// strips those suffixes and stores the same numbers back.
        /// </summary>
        public void scrivi_tabella()
        {
            for (int i = 0; i < fatti_aggiorna; i++)
            {
                if (dataGridView_programma_modif.Rows.Count <= i)
                {
                    dataGridView_programma_modif.Rows.Add();
                }

                DataGridViewRow row = dataGridView_programma_modif.Rows[i];

                // The color goes on the cell background; the cell text holds only the color name.
                row.Cells["Colore"].Style.BackColor = valore_colore_aggiorna[i];

                // Values fill the columns in order, so the first one puts the 1-based step number
                // in Mov.
                row.SetValues(
                    i + 1,
                    velocita_aggiorna[i].ToString() + "%", // velocità
                    dati_j1_aggiorna[i].ToString() + "°", // J1
                    dati_j2_aggiorna[i].ToString() + "°", // J2
                    dati_j3_aggiorna[i].ToString() + "°", // J3
                    delay_aggiorna[i].ToString() + " s", // Delay
                    nome_colore_aggiorna[i], // Colore
                    nome_preferito_aggiorna[i], // Nome Posizione
                    segnale_in_val_aggiorna[i], // Segnale IN
                    segnali_out_val_aggiorna[i] // Segnale out
                );
            }
        }

        /// <summary>
        /// Writes the arrays in the exact layout apri_programma reads: the count, ten blocks of
        /// fatti_aggiorna lines, then the loop flag. Cancelling the dialog writes nothing.
        /// </summary>
        private void salva_programma()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "File di testo (*.txt)|*.txt";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                var delay_tabella = new List<string>();
                var velocita_tabella = new List<string>();
                var dati_j1_tabella = new List<string>();
                var dati_j2_tabella = new List<string>();
                var dati_j3_tabella = new List<string>();
                var nome_preferito_tabella = new List<string>();
                var segnale_in_val_tabella = new List<string>();
                var segnali_out_val_tabella = new List<string>();
                var nome_colore_tabella = new List<string>();
                var valore_colore_tabella = new List<string>();

                for (int i = 0; i < fatti_aggiorna; i++)
                {
                    delay_tabella.Add(delay_aggiorna[i].ToString());
                    velocita_tabella.Add(velocita_aggiorna[i].ToString());
                    dati_j1_tabella.Add(dati_j1_aggiorna[i].ToString());
                    dati_j2_tabella.Add(dati_j2_aggiorna[i].ToString());
                    dati_j3_tabella.Add(dati_j3_aggiorna[i].ToString());
                    nome_preferito_tabella.Add(nome_preferito_aggiorna[i]);
                    segnale_in_val_tabella.Add(segnale_in_val_aggiorna[i]);
                    segnali_out_val_tabella.Add(segnali_out_val_aggiorna[i]);
                    nome_colore_tabella.Add(nome_colore_aggiorna[i]);
                    Color c = valore_colore_aggiorna[i];
                    // Only R, G and B are written as two-digit hex; for example, (255,165,0)
                    // becomes #FFA500, which FromHtml parses on load.
                    valore_colore_tabella.Add($"#{c.R:X2}{c.G:X2}{c.B:X2}");
                }

                // WriteAllText creates or overwrites the file with the count line and every later
                // call appends, so the order of these calls defines the file format.
                File.WriteAllText(saveFileDialog.FileName, fatti_aggiorna.ToString() + Environment.NewLine);
                File.AppendAllLines(saveFileDialog.FileName, delay_tabella);
                File.AppendAllLines(saveFileDialog.FileName, velocita_tabella);
                File.AppendAllLines(saveFileDialog.FileName, dati_j1_tabella);
                File.AppendAllLines(saveFileDialog.FileName, dati_j2_tabella);
                File.AppendAllLines(saveFileDialog.FileName, dati_j3_tabella);
                File.AppendAllLines(saveFileDialog.FileName, nome_preferito_tabella);
                File.AppendAllLines(saveFileDialog.FileName, segnale_in_val_tabella);
                File.AppendAllLines(saveFileDialog.FileName, segnali_out_val_tabella);
                File.AppendAllLines(saveFileDialog.FileName, nome_colore_tabella);
                File.AppendAllLines(saveFileDialog.FileName, valore_colore_tabella);
                // The loop flag is the last line, written without a trailing newline.
                File.AppendAllText(saveFileDialog.FileName, valore_loop_bool.ToString());
                MessageBox.Show("Variabili salvate!");
            }
            saveFileDialog.Dispose();
        }

        private void button_apri_Click(object sender, EventArgs e)
        {
            apri_programma();
        }

        private void button_salva_Click(object sender, EventArgs e)
        {
            salva_programma();
        }

        /// <summary>
        /// Asks for a 1-based step number and removes that step by moving the later steps up one
        /// place. With 4 steps and input 2, slots 2 and 3 are copied into the temporary arrays and
        /// then into slots 1 and 2. The count drops to 3, and slot 3 keeps its old data outside the
        /// valid range. Entering the last step number skips both loops and only decrements the
        /// count.
        /// </summary>
        private void elimina_riga()
        {
            String input = Interaction.InputBox("Quale riga vuoi eliminare?", "Elimina Riga", "", -1, -1);

            // Empty input, including a cancelled InputBox, which returns an empty string, ends
            // without a message.
            if (string.IsNullOrWhiteSpace(input)) return;

            int index;
            // The accepted range is 1 to fatti_aggiorna; anything else, including non-numeric
            // text, is rejected with no change.
            if (!int.TryParse(input, out index) || index < 1 || index > fatti_aggiorna)
            {
                MessageBox.Show("Riga non valida!", "Errore");
                return;
            }
            else
            {
                // Temporary copies of the tail; only the indices from index upward are filled.
                int[] velocita_aggiorna_appoggio = new int[26];
                int[] delay_aggiorna_appoggio = new int[26];
                int[] dati_j1_aggiorna_appoggio = new int[26];
                int[] dati_j2_aggiorna_appoggio = new int[26];
                int[] dati_j3_aggiorna_appoggio = new int[26];
                string[] nome_preferito_aggiorna_appoggio = new string[26];
                string[] segnale_in_val_aggiorna_appoggio = new string[26];
                string[] segnali_out_val_aggiorna_appoggio = new string[26];
                string[] nome_colore_aggiorna_appoggio = new string[26];
                Color[] valore_colore_aggiorna_appoggio = new Color[26];

                for (int i = index; i < fatti_aggiorna; i++)
                {
                    velocita_aggiorna_appoggio[i] = velocita_aggiorna[i];
                    delay_aggiorna_appoggio[i] = delay_aggiorna[i];
                    dati_j1_aggiorna_appoggio[i] = dati_j1_aggiorna[i];
                    dati_j2_aggiorna_appoggio[i] = dati_j2_aggiorna[i];
                    dati_j3_aggiorna_appoggio[i] = dati_j3_aggiorna[i];
                    nome_preferito_aggiorna_appoggio[i] = nome_preferito_aggiorna[i];
                    segnale_in_val_aggiorna_appoggio[i] = segnale_in_val_aggiorna[i];
                    segnali_out_val_aggiorna_appoggio[i] = segnali_out_val_aggiorna[i];
                    nome_colore_aggiorna_appoggio[i] = nome_colore_aggiorna[i];
                    valore_colore_aggiorna_appoggio[i] = valore_colore_aggiorna[i];
                }

                for (int i = index; i < fatti_aggiorna; i++)
                {
                    velocita_aggiorna[i-1] = velocita_aggiorna_appoggio[i];
                    delay_aggiorna[i-1] = delay_aggiorna_appoggio[i];
                    dati_j1_aggiorna[i-1] = dati_j1_aggiorna_appoggio[i];
                    dati_j2_aggiorna[i-1] = dati_j2_aggiorna_appoggio[i];
                    dati_j3_aggiorna[i-1] = dati_j3_aggiorna_appoggio[i];
                    nome_preferito_aggiorna[i-1] = nome_preferito_aggiorna_appoggio[i];
                    segnale_in_val_aggiorna[i-1] = segnale_in_val_aggiorna_appoggio[i];
                    segnali_out_val_aggiorna[i-1] = segnali_out_val_aggiorna_appoggio[i];
                    nome_colore_aggiorna[i-1] = nome_colore_aggiorna_appoggio[i];
                    valore_colore_aggiorna[i-1] = valore_colore_aggiorna_appoggio[i];
                }
            }
            // The invalid branch has already returned, so the count is decremented only after a
            // valid deletion; the grid is then rebuilt from the arrays.
            fatti_aggiorna--;
            pulisci_tabella();
            scrivi_tabella();
        }

        private void button_elimina_riga_Click(object sender, EventArgs e)
        {
            elimina_riga();
        }

        /// <summary>
        /// Parses the edited cell back into its array. It also fires while scrivi_tabella sets
        /// values, which is why the "%", "°" and " s" suffixes are stripped before int.Parse.
        /// </summary>
        private void DataGridView_programma_modif_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells give negative indices. Rows at or beyond the count are blank padding
            // and are not stored, so typing there leaves the arrays unchanged.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (e.RowIndex >= fatti_aggiorna) return;

            int row = e.RowIndex;
            // The switch keys on the column Name set in the constructor, not the header text;
            // Col_Mov has no case, so edits to the step number are ignored.
            string colName = dataGridView_programma_modif.Columns[e.ColumnIndex].Name;
            // A cleared cell gives an empty string, which int.Parse rejects for the numeric
            // columns.
            string val = dataGridView_programma_modif.Rows[row].Cells[e.ColumnIndex].Value?.ToString() ?? "";

            try
            {
                switch (colName)
                {
                    case "Col_velocita": velocita_aggiorna[row] = int.Parse(val.Replace("%", "").Trim()); break;
                    case "Col_J1": dati_j1_aggiorna[row] = int.Parse(val.Replace("°", "").Trim()); break;
                    case "Col_J2": dati_j2_aggiorna[row] = int.Parse(val.Replace("°", "").Trim()); break;
                    case "Col_J3": dati_j3_aggiorna[row] = int.Parse(val.Replace("°", "").Trim()); break;
                    case "Col_sec": delay_aggiorna[row] = int.Parse(val.Replace(" s", "").Trim()); break;
                    case "Nome Posizione": nome_preferito_aggiorna[row] = val; break;
                    case "Segnali IN": segnale_in_val_aggiorna[row] = val; break;
                    case "Segnali OUT": segnali_out_val_aggiorna[row] = val; break;
                    // Only the color name is stored; the background color and the saved hex value
                    // stay as they were.
                    case "Colore": nome_colore_aggiorna[row] = val; break;
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                // After this message the array keeps its previous value for that cell.
                MessageBox.Show($"Valore non valido in riga {row + 1}, colonna {colName}", "Errore Input");
            }
        }

        private void dataGridView_programma_modif_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer components container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: buttons along the top, the file name label below them, the grid filling
        /// the rest; the three buttons are wired here to open, save and delete.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView_programma_modif = new System.Windows.Forms.DataGridView();
            this.label_nome_programma = new System.Windows.Forms.Label();
            this.button_apri = new System.Windows.Forms.Button();
            this.button_salva = new System.Windows.Forms.Button();
            this.button_elimina_riga = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_programma_modif)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_programma_modif
            // 
            this.dataGridView_programma_modif.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_programma_modif.Location = new System.Drawing.Point(12, 109);
            this.dataGridView_programma_modif.Name = "dataGridView_programma_modif";
            this.dataGridView_programma_modif.RowHeadersWidth = 51;
            this.dataGridView_programma_modif.RowTemplate.Height = 24;
            this.dataGridView_programma_modif.Size = new System.Drawing.Size(1032, 454);
            this.dataGridView_programma_modif.TabIndex = 0;
            this.dataGridView_programma_modif.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_programma_modif_CellContentClick);
            // 
            // label_nome_programma
            // 
            this.label_nome_programma.AutoSize = true;
            this.label_nome_programma.Location = new System.Drawing.Point(12, 80);
            this.label_nome_programma.Name = "label_nome_programma";
            this.label_nome_programma.Size = new System.Drawing.Size(155, 16);
            this.label_nome_programma.TabIndex = 1;
            this.label_nome_programma.Text = "label_nome_programma";
            // 
            // button_apri
            // 
            this.button_apri.Location = new System.Drawing.Point(12, 12);
            this.button_apri.Name = "button_apri";
            this.button_apri.Size = new System.Drawing.Size(154, 53);
            this.button_apri.TabIndex = 2;
            this.button_apri.Text = "APRI";
            this.button_apri.UseVisualStyleBackColor = true;
            this.button_apri.Click += new System.EventHandler(this.button_apri_Click);
            // 
            // button_salva
            // 
            this.button_salva.Location = new System.Drawing.Point(172, 12);
            this.button_salva.Name = "button_salva";
            this.button_salva.Size = new System.Drawing.Size(154, 53);
            this.button_salva.TabIndex = 3;
            this.button_salva.Text = "SALVA";
            this.button_salva.UseVisualStyleBackColor = true;
            this.button_salva.Click += new System.EventHandler(this.button_salva_Click);
            // 
            // button_elimina_riga
            // 
            this.button_elimina_riga.Location = new System.Drawing.Point(332, 12);
            this.button_elimina_riga.Name = "button_elimina_riga";
            this.button_elimina_riga.Size = new System.Drawing.Size(154, 53);
            this.button_elimina_riga.TabIndex = 4;
            this.button_elimina_riga.Text = "ELIMINA RIGA";
            this.button_elimina_riga.UseVisualStyleBackColor = true;
            this.button_elimina_riga.Click += new System.EventHandler(this.button_elimina_riga_Click);
            // 
            // Personalizza_programma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1056, 569);
            this.Controls.Add(this.button_elimina_riga);
            this.Controls.Add(this.button_salva);
            this.Controls.Add(this.button_apri);
            this.Controls.Add(this.label_nome_programma);
            this.Controls.Add(this.dataGridView_programma_modif);
            this.Name = "Personalizza_programma";
            this.Text = "Personalizza_programma";
            this.Load += new System.EventHandler(this.Personalizza_programma_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_programma_modif)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
