namespace CaptureSample {
	//Bytes counted for one MAC address
	public struct TMacRec {
		public byte Mac0;
		public byte Mac1;
		public byte Mac2;
		public byte Mac3;
		public byte Mac4;
		public byte Mac5;
		public int DataSize;
	}
}
