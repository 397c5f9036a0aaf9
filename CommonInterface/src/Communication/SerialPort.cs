using System;
using System.IO.Ports;
using System.Text;

namespace Communication
{
    public class SerialPort
    {
        private readonly EventHandler _callback;
        private readonly System.IO.Ports.SerialPort comPort = new System.IO.Ports.SerialPort();

        public SerialPort.TransmissionType CurrentTransmissionType { get; set; }

        private string baudRate = string.Empty;

        private string dataBits = string.Empty;

        private string parity = string.Empty;

        private string portName = string.Empty;

        private string stopBits = string.Empty;

        /// <summary>
        /// COM Port Informations
        /// </summary>

        public string BaudRate
        {
            get { return baudRate; }
            set { baudRate = value; }
        }

        public string Parity
        {
            get { return parity; }
            set { parity = value; }
        }

        public string StopBits
        {
            get { return stopBits; }
            set { stopBits = value; }
        }

        public string DataBits
        {
            get { return dataBits; }
            set { dataBits = value; }
        }

        public string PortName
        {
            get { return portName; }
            set { portName = value; }
        }

        public SerialPort(
            string baud,
            string par,
            string sBits,
            string dBits,
            string name,
            EventHandler callback)
        {
            baudRate = baud;
            parity = par;
            stopBits = sBits;
            dataBits = dBits;
            portName = name;
            _callback = callback;
            comPort.DataReceived += comPort_DataReceived;
        }

        public SerialPort()
        {
            baudRate = string.Empty;
            parity = string.Empty;
            stopBits = string.Empty;
            dataBits = string.Empty;
            portName = "COM1";
            comPort.DataReceived += comPort_DataReceived;
        }

        /// <summary>
        /// Check Port Connection
        /// </summary>
        public bool IsOpenPort()
        {
            return comPort.IsOpen;
        }

        /// <summary>
        /// Port Open
        /// </summary>
        public bool OpenPort()
        {
            try
            {
                //Port is Open then Close it
                if (comPort.IsOpen)
                    comPort.Close();

                //Set the properties of our SerialPort Object
                comPort.BaudRate = int.Parse(baudRate); //BaudRate
                comPort.DataBits = int.Parse(dataBits); //DataBits
                comPort.StopBits = (System.IO.Ports.StopBits)Enum.Parse(typeof(System.IO.Ports.StopBits), stopBits); //StopBits
                comPort.Parity = (System.IO.Ports.Parity)Enum.Parse(typeof(System.IO.Ports.Parity), parity); //Parity
                comPort.PortName = portName;   //PortName

                //Now Open Port
                comPort.Open();
                DisplayData(MessageType.Normal, "Listening on Serial Port: ");
                DisplayData(MessageType.Normal, "Port Name: " + comPort.PortName);
                DisplayData(MessageType.Normal, "Baud Rate: " + comPort.BaudRate.ToString());
                DisplayData(MessageType.Normal, "Data Bits: " + comPort.DataBits.ToString());
                DisplayData(MessageType.Normal, "Stop Bits: " + comPort.StopBits.ToString());
                DisplayData(MessageType.Normal, "Parity: " + comPort.Parity.ToString());
                return true;
            }
            catch (Exception ex)
            {
                //Catch any exception
                DisplayData(MessageType.Error, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Data will be send to Port
        /// </summary>
        /// <param name="msg">message</param>
        public void WriteData(string msg)
        {
            switch (CurrentTransmissionType)
            {
                case TransmissionType.Text:
                    //First check is the port open or not
                    if (!(comPort.IsOpen)) comPort.Open();

                    //Send the message to the port
                    comPort.Write(msg);

                    //Display the outgoing message
                    DisplayData(MessageType.Outgoing, msg + "\n");
                    break;
                case TransmissionType.Hex:
                    try
                    {
                        //Convert the user's string of hex digits (ex: B4 CA) to a byte
                        byte[] newMsg = HexToByte(msg);

                        //Send Data to Port
                        comPort.Write(newMsg, 0, newMsg.Length);

                        //Convert back to hex and display
                        DisplayData(MessageType.Outgoing, ByteToHex(newMsg) + "\n");
                    }
                    catch (FormatException ex)
                    {
                        //Display error
                        DisplayData(MessageType.Error, ex.Message);
                    }
                    finally
                    {
                    }
                    break;
                default:
                    //First check is the port open or not
                    if (!(comPort.IsOpen)) comPort.Open();

                    //Send the message to the port
                    comPort.Write(msg);

                    //Display the outgoing message
                    DisplayData(MessageType.Outgoing, msg + "\n");
                    break;
            }
        }

        /// <summary>
        /// Convert hex(string) byte to real byte
        /// </summary>
        /// <param name="msg">Hex stype string</param>
        private byte[] HexToByte(string msg)
        {
            //Remove uneeded blank spaces and create byte arra
            msg = msg.Replace(" ", "");
            if (msg.Length % 2 != 0)
                throw new FormatException("Hex string must contain an even number of digits.");
            byte[] comBuffer = new byte[msg.Length / 2];
            for (int i = 0; i < msg.Length; i += 2)
                comBuffer[i / 2] = Convert.ToByte(msg.Substring(i, 2), 16);

            //return the array
            return comBuffer;
        }

        /// <summary>
        /// Convert byte to hex(string) byte
        /// </summary>
        /// <param name="comByte">byte</param>
        private string ByteToHex(byte[] comByte)
        {
            //create a new StringBuilder object
            StringBuilder builder = new StringBuilder(comByte.Length * 3);

            //loop through each byte in the array
            foreach (byte data in comByte)
                builder.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(3, ' '));

            //return the string
            return builder.ToString().ToUpper();
        }
        
        [STAThread]
        private void DisplayData(MessageType type, string msg)
        {
            object[] parms = { type, msg };
            if (_callback != null)
                _callback(parms, null);
        }

        /// <summary>
        /// Port is Open then we will receive the data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comPort_DataReceived(
            object sender,
            SerialDataReceivedEventArgs e)
        {
            switch (CurrentTransmissionType)
            {
                case TransmissionType.Text:
                    //Read data and display data
                    string data = comPort.ReadExisting();
                    DisplayData(MessageType.Incoming, data);
                    break;

                case TransmissionType.Hex:
                    //Initialize a buffer to hold the received data
                    int byteCount = comPort.BytesToRead;
                    byte[] comBuffer = new byte[byteCount];

                    //There is no accurate method for checking how many bytes are read
                    //Use Read method because it needs a buffer
                    comPort.Read(comBuffer, 0, byteCount);

                    //Display data to user
                    DisplayData(MessageType.Incoming, ByteToHex(comBuffer));
                    break;
                default:
                    string msg = comPort.ReadExisting();
                    DisplayData(MessageType.Incoming, msg);
                    break;
            }
        }

        /// <summary>
        /// Use MessageType enum to display diffrent type messages in diffrent colors
        /// </summary>
        public enum MessageType
        {
            Incoming,
            Outgoing,
            Normal,
            Warning,
            Error,

            Data = Incoming, RECEIVED = Incoming,
            Info = Normal, RECEIVING = Normal,
            EXCEPTION = Error,
            // Not sent by this class: the port closed.
            CLOSING
        }

        /// <summary>
        /// Use TransmissionType enum to send and receive data as text or as hex bytes
        /// </summary>
        public enum TransmissionType
        {
            Text,
            Hex
        }
    }
}
