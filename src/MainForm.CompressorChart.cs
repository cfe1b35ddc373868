/*
 * Draws a compressor transfer curve and opens the factory and randomize dialogs. chartInit builds
 * one area and one line series named Graph1. calcPointAndUpdateGraph refills that series from the
 * current effect parameters: it hides the chart when the compressor switch slot is not 1.
 * Otherwise GetPointcmpGraph writes pixel coordinates into nDynPx and nDynPy for the update to
 * plot. chartInit must run first, since the update looks up Graph1 by name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace aFrameEdit
{
	public partial class MainForm : Form
	{

		void chartInit()
		{
			// Clearing both collections first lets this run again without leaving a second area or
			// series.
			chart_Comp.Series.Clear();
			chart_Comp.ChartAreas.Clear();

			//複数のエリアの配置の方法を指定（今は1つなので関係なし）
			chart_Comp.ChartAreas.Add(new ChartArea("Area1"));
			//チャートエリアの設定
			
			//X軸

			chart_Comp.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
			chart_Comp.ChartAreas[0].AxisX.Minimum = 0;
			chart_Comp.ChartAreas[0].AxisX.Maximum = XPOINT;
			chart_Comp.ChartAreas[0].AxisX.Interval = 24;
			//Y軸
			chart_Comp.ChartAreas[0].AxisY.LabelStyle.Enabled = false;
			chart_Comp.ChartAreas[0].AxisY.Minimum = 0;
			chart_Comp.ChartAreas[0].AxisY.Maximum = YPOINT;
			chart_Comp.ChartAreas[0].AxisY.Interval = 24;
			//背景色を設定
			chart_Comp.ChartAreas[0].BackColor = Color.WhiteSmoke;
			//グリッドの設定
			// x
			chart_Comp.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Brown;
			chart_Comp.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
			// y
			chart_Comp.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Brown;
			chart_Comp.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;

			//グラフの種類を指定
			chart_Comp.Series.Add("Graph1");
			chart_Comp.Series["Graph1"].IsVisibleInLegend = false;
			chart_Comp.Series["Graph1"].ChartType = SeriesChartType.Line;
			chart_Comp.Series["Graph1"].BorderWidth = 2;
		}
		
		void calcPointAndUpdateGraph()
		{
			
			// Old points are dropped on every call, even when the compressor is off, so a hidden
			// chart keeps no stale curve.
			chart_Comp.Series["Graph1"].Points.Clear();
			
			int algo;
			int compOnIndex;
			
			algo = currentToneData.effectToneData.algo;
			
			compOnIndex = getCompOnIndex(algo);
			
			// Parameters sit at fixed offsets from the switch slot: +1 threshold, +2 ratio, +3
			// knee and +6 level; +4 and +5 are not read here.
			if( currentToneData.effectToneData.pVal[compOnIndex] != 1 ){
				setChartVisible(false);
			}else{
				int thres;
				int ratio;
				int kneeLv;
				int level;
				int nPtNum;
				setChartVisible(true);
				
				thres = currentToneData.effectToneData.pVal[compOnIndex+1];
				ratio = currentToneData.effectToneData.pVal[compOnIndex+2];
				kneeLv= currentToneData.effectToneData.pVal[compOnIndex+3];
				level = currentToneData.effectToneData.pVal[compOnIndex+6];
				// The returned count bounds the loop, so only entries written by this call are
				// plotted.
				nPtNum = GetPointcmpGraph(level, thres, ratio, kneeLv);
				
				for(int i=0; i<nPtNum; i++){
					chart_Comp.Series["Graph1"].Points.AddXY(nDynPx[i], nDynPy[i]);
				}
			}
		}

		int GetPointcmpGraph(int nLevel, int nThres, int nRatio, int nKnee)
		{
			// Raw values are tenths of a dB, e.g. nThres -200 gives -20.0 dB; nRatio is an index
			// into dRatioValueTable, not the ratio itself.
			double dThresDB = nThres * 0.1;
			double dLevelDB = nLevel * 0.1;
			double dRatio = this.dRatioValueTable[nRatio];
			double dStartYp = dLevelDB / CMP_DB_SCALE;
		
			double dYic = (1.0 + (nThres * 0.1) / CMP_DB_SCALE);
			double dYir = 1.0/dRatio;
			// Normalized output at the right edge: the threshold point plus the remaining input
			// range divided by the ratio.
			double dSlopEnd = dYic + (1.0 - dYic)/dRatio;
	
			double dKnee = CMP_DB_KNEE * nKnee / 2.0;
			double dKneeSt = (dThresDB - dKnee)/CMP_DB_SCALE + 1.0;
			double dKneeEd = (dThresDB + dKnee)/CMP_DB_SCALE + 1.0;
			double dKneeRmPoint = dYic + (dKnee/CMP_DB_SCALE)/dRatio;
	
			double dKnXp = XPOINT * dKneeSt;
			double dKnYp = YPOINT * (dKneeSt+dStartYp);

			double dYir1 = 1.0 - dYir;

			// CMP_KNEE_POINT (96) points per knee step, halved: knee 3 gives 144 points.
			int nKneeDiv = CMP_KNEE_POINT * nKnee/2;



			nDynPx[0] = 0;
			nDynPy[0] = (int)(YPOINT * dStartYp + 0.5);

			int i;
			// With nKnee 0 the loop is skipped and only three points are produced: start, knee end
			// and right edge.
			for(i=0; i<nKneeDiv; i++){
				double dr = (double)i / nKneeDiv;
				// dYpt blends slope 1 at dr=0 into slope 1/ratio as dr nears 1, since its
				// derivative is (1-1/r)(1-dr)+1/r; for ratio 4 it approaches 0.625. x advances one
				// unit per point.
				double dYpt = (dYir1*0.5*dr*(2.0-dr) + dYir*dr);
		
				nDynPx[1+i] = (int)(dKnXp + nKneeDiv*dr + 0.5);
				nDynPy[1+i] = (int)(dKnYp + nKneeDiv*dYpt + 0.5);
			}
			// kneeStart
			nDynPx[1+i] = (int)(XPOINT * dKneeEd + 0.5);
			nDynPy[1+i] = (int)(YPOINT * (dKneeRmPoint + dStartYp) + 0.5);

			//kneeEndto
			nDynPx[2+i] = XPOINT;
			nDynPy[2+i] = (int)(YPOINT * (dSlopEnd + dStartYp) + 0.5);

			// Start point, knee points, knee end and right edge, so nDynPx/nDynPy must hold at
			// least nKneeDiv+3 entries.
			return (nKneeDiv + 3);
		}

		/// <summary>
		/// The chart and its five labels are shown or hidden together.
		/// </summary>
		void setChartVisible(bool sw){
			chart_Comp.Visible = sw;
			label_Comp.Visible = sw;
			label_X_0dB.Visible = sw;
			label_X_M48dB.Visible = sw;
			label_Y_0dB.Visible = sw;
			label_Y_M48dB.Visible = sw;
		}
		
		#region instファクトリ呼び出し
		void button_InstFactory_Click(object sender, EventArgs e)
		{
			FactoryInstSelForm form = new FactoryInstSelForm(currentToneInfo, currentToneData.instToneData);
		
			form.Owner = this;
			// ShowDialog blocks until the dialog closes, and a modally shown form is not disposed
			// on close, so it is disposed here.
			form.ShowDialog();
			form.Dispose();
		}
		#endregion
		
		#region エフェクトファクトリ呼び出し
		void button_EffectFactory_Click(object sender, EventArgs e)
		{
			FactoryEffectSelForm form = new FactoryEffectSelForm(currentToneInfo, currentToneData.effectToneData);

			form.Owner = this;
			form.ShowDialog();
			form.Dispose();

		}
		#endregion
		
		#region instFactryランダマイズ呼び出し
		void button_InstRdm_Click(object sender, EventArgs e)
		{ 
			InstRndForm form = new InstRndForm(currentToneData.instToneData);

			form.Owner = this;
			form.ShowDialog();
			form.Dispose();
		}
		#endregion
		
		#region エフェクトfactoryランダマイズ呼び出し
		void button_EffectRdm_Click(object sender, EventArgs e)
		{
			EffectRndForm form = new EffectRndForm(currentToneData.effectToneData);

			form.Owner = this;
			form.ShowDialog();
			form.Dispose();

		}
		#endregion

		#region コンポーネント関係

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を当てます。</param>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, not from a finalizer;
			// the base form then frees its own resources.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
