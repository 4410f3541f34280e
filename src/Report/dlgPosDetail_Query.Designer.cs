namespace eldaVex.Report {
	public partial class dlgPosDetail_Query : DevExpress.XtraEditors.XtraForm {
		/// <summary> 
		/// 清除任何使用中的資源。
		/// </summary>
		/// <param name="disposing">如果應該處置 Managed 資源則為 true,否則為 false。</param>
		protected override void Dispose( bool disposing ) {
			if( disposing && (DXSWKc1cTf != null) )
				DXSWKc1cTf.Dispose();
			base.Dispose( disposing );
		}

		void F3BW013q2q( object e, System.EventArgs f ) {
			TMqWE4BVaO.Enabled = ofVWFGj1Oe.Checked;
		}

		void JwhWbwhNrJ( object e, System.EventArgs f ) {
			P4QWidHCeI.Enabled = DX1Wxy2xMr.Checked;
		}

		void QhJWLXtHaI( object e, System.EventArgs f ) {
			NsqW9sjmSk.Enabled = kR4WytBkAi.Checked;
		}

		void mGCWkyru0x( object e, System.EventArgs f ) {
			HA3WHv6V93.Enabled = mgwW3HmBa5.Checked;
		}

		void UMXWdxdTWi( object e, System.EventArgs f ) {
			ld5CCsn3YA.Enabled = y3pCOHgRvW.Checked;
		}

		void h1yWvH6HIW( object e, System.EventArgs f ) {
			nJBC6ujX4K.Enabled = PgvCsGX07S.Checked;
		}

		void NmaWATkHOl( object e, System.EventArgs f ) {
			yl6WGkBUQw.Enabled = dmuWjbRNdE.Checked;
		}

		void BV3WPKqgPT( object e, System.EventArgs f ) {
			ECwWVq6jxg.Enabled = FZoWexfLSI.Checked;
		}

		void LFsWhxPnyZ( object e, System.EventArgs f ) {
			xeCCABqC6a.Enabled = kJ2Cd10CC8.Checked;
		}

		void DlUWsDYPRC( object e, System.EventArgs f ) {
			HajCvH9jNn.Enabled = y86Ck1YZCN.Checked;
		}
	}
}
