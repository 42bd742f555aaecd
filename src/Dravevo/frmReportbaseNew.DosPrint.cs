/*
 * Renders a C1FlexGrid as fixed-width text for a dot-matrix or thermal printer, or for an
 * on-screen preview. Pd_DosPrinter scales each column's pixel width to a character count and
 * builds a heading block from the title, footer label and fixed rows. It then appends every
 * visible data row, closing each page at 65 lines and repeating the heading block. The counter
 * minus tracks the line position on the page, and minusadd holds the heading block's height so the
 * count can restart after a page break. The text goes to tmpPrint.PRN: a batch file copies it to
 * the printer port, or a Report form shows it as a preview.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using C1.Win.C1FlexGrid;
using ZenroLor;
using GeneralClass;
using SystemClass;

namespace Dravevo 
{
	public partial class frmReportbaseNew : Dravevo.Base.frmBaseC1Form
	{
		#region DOT MATRIX PRINT OUT

		/// <summary>
		/// Only the grid's column widths, alignment, merges, tree levels and display text are read
		/// here; the printer switches come from form members such as PrintCompress, IsDotMatrix and
		/// IsThermal.
		/// </summary>
		private void Pd_DosPrinter(ZenroLor.BrironexFlexGrid dg,bool IsPreview)
		{

			int PageNo=1; //For print page no.
			int minus=0;
			int level=0;
			// NoOfCols1 is the line width in characters. Compressed print fits more characters on
			// a line, so at 80 columns the width becomes (int)(136.0) = 136.
			int NoOfCols1=NoOfCols;

			string rowstr="";
			string colstr;

			if (PrintCompress ==true)
			{
				NoOfCols1=(int)(NoOfCols*1.7);
			}
			colstr=GetCompanyHeader();
			// The page counter starts with the company header's lines already counted.
			minus= NoOfLineInHeader;
			//For Dot Matrix offset upward
			if(IsPreview==false && General.gblboolUseZeroTearFacility==true)
			{
				int mvnofline=SwilConvert.ToInt32(General.gblstrNoOfLinesToMoveForward);
				int remainder=0;
				// ESC j n feeds the paper backward n/216 inch, and 36/216 inch is one line at 6
				// lines per inch. For 3 lines, 36*3=108 gives remainder 108, so the last ESC j
				// moves back 108/216 inch after one 216/216 step per whole inch.
				int unit=Math.DivRem(36*mvnofline,216,out remainder);
				colstr = new StringBuilder().Insert(0, "\x001B" + "j" + '\x00d8', unit).ToString() + '\x001B' +"j" + (char)remainder+"\r\n" + colstr ;
				// The backward feed sequence ends with its own line break, so the page counter
				// counts one more line.
				minus++;
			}
			
			// display holds the heading block: title, footer label, rules and fixed rows. It is
			// appended again after each page break, and minusadd counts its lines.
			StringBuilder display=new StringBuilder();
			int minusadd=0;

			//Dot Mstrix Printer Offset start here

			display.AppendLine("");
			minus++;//1
			minusadd++;

			// The report name is printed only once when the header text already contains it.
			if (HeaderText.Contains(ReportName))
			{
				display.AppendLine(GetCenterAllignString(HeaderText.Trim()));
			}
			else
			{
				display.AppendLine(GetCenterAllignString((ReportName + " " + HeaderText).Trim()));
			}
			minus++;//2
			minusadd++;
			
			if(this.lblFooter.Text!="")
			{
				display.AppendLine(this.lblFooter.Text);
				minus++;//3
				minusadd++;
			}

			display.AppendLine("");
			minus++;//4
			minusadd++;

			
			display.Append("_".PadRight(NoOfCols1-2,'_')+"\r\n"); 
			minus++;//5
			minusadd++;

			int totalwidth=0;
			int colcount=0;
			// totalwidth sums the pixel widths of the visible columns, and colcount counts them.
			for(int i=0;i<dg.Cols.Count;i++)
			{
				if(dg.Cols[i].WidthDisplay>0)
				{
					totalwidth+= dg.Cols[i].WidthDisplay;
					colcount+=1;
				}
			}
			// cellwidth is the number of pixels per printed character. For example, 800 pixels on
			// an 81-character line gives 800/80 = 10.
			decimal cellwidth= (decimal)totalwidth / (NoOfCols1-1);
			int colwidth=0;
			for(int i=0;i<dg.Cols.Count;i++)
			{
				if(dg.Cols[i].WidthDisplay>0)
				{
					// Each column's share is truncated separately, so colwidth can fall short of
					// the line width.
					colwidth += (int)((decimal)dg.Cols[i].WidthDisplay / cellwidth );
				}
			}
			// totcell holds the characters lost to that truncation and is added to the first
			// visible column. For example, widths of 105 and 95 at 10 pixels each give 10+9 = 19;
			// on a 20-character line, totcell is 1.
			int totcell=NoOfCols1-1-colwidth;
			string right="";
			int ss=0;
			int extralines=0;
			string pre="";
			string nxt="";
			for (int i1=0; i1<dg.Rows.Fixed; i1++)
			{
				rowstr="";
				// In a tree grid, the fixed rows are indented by MaximumLevel+1 so they line up
				// with the data rows below.
				if(dg.Tree.MaximumLevel>0)
				{
					level = dg.Tree.MaximumLevel+1;
				}
				else
				{
					level=0;
				}
				ss=0;
				for (int j=0; j<=dg.Cols.Count-1; j++)
				{
					if(dg.Cols[j].WidthDisplay>0)
					{
						colwidth = (int)((decimal)dg.Cols[j].WidthDisplay / cellwidth );
						// ss counts the visible columns handled so far and stays below colcount
						// for each of them, so every column gives up one character to a trailing
						// space.
						if(ss <colcount)
						{
							colwidth--;
							right=" ";
						}
						else
						{
							right="";
						}
						if(ss==0)
						{
							colwidth+=totcell;
						}
						ss+=1;
						if(colwidth>0)
						{
							if(dg[i1,j]!= null)
							{
								if(dg.Cols[j].TextAlign==TextAlignEnum.LeftCenter || dg.Cols[j].TextAlign==TextAlignEnum.LeftTop  || dg.Cols[j].TextAlign==TextAlignEnum.LeftBottom)
								{
									// The indent is taken from the first left-aligned column and
									// written after its text. level is then cleared, so only one
									// column loses width to it.
									colwidth-=level;
									rowstr+= (SwilConvert.ToString(dg.GetDataDisplay(i1,j)).PadRight(colwidth).Substring(0,colwidth)+"".PadRight(level,' ')+right);
									level=0;
									// extralines records how many continuation lines a fixed row
									// needs, up to two: one for text longer than the column and
									// two for text longer than twice its width.
									if(SwilConvert.ToString(dg.GetDataDisplay(i1,j)).Length>colwidth)
									{
										if(extralines==1 && SwilConvert.ToString(dg.GetDataDisplay(i1,j)).Length>colwidth*2)
										{
											extralines=2;
										}
										else if(extralines==0)
										{
											extralines=1;
										}
									}
								}
								else
								{
									// A caption merged across several columns is written only at
									// its leftmost column and centred over the span.
									CellRange rg = dg.GetMergedRange(i1,j,false);
									if (!rg.IsSingleCell && rg.LeftCol!=rg.RightCol)
									{
										if(j == rg.LeftCol)
										{
											pre="";
											nxt="";
											//for rown cell
											for (int j2=rg.LeftCol; j2<=rg.RightCol; j2++)
											{
												// nxt is built from the cells of the next fixed row
												// under the span, to measure the span's width.
												// Columns other than the first lose one character
												// for their separator.
												int w2 = (j2==j) ? colwidth : Math.Max(0,(int)((decimal)dg.Cols[j2].WidthDisplay / cellwidth )-1);
												if(w2<=0) continue;
												if(dg.Cols[j2].TextAlign== TextAlignEnum.LeftCenter || dg.Cols[j2].TextAlign==TextAlignEnum.LeftTop  || dg.Cols[j2].TextAlign==TextAlignEnum.LeftBottom)
												{
													nxt=nxt +dg.GetDataDisplay(i1+1,j2).ToString().PadRight(w2).Substring(0,w2)+right;
												}
												else
												{
													nxt=nxt +dg.GetDataDisplay(i1+1,j2).ToString().PadLeft(w2).Substring(0,w2)+right;
												}
											}
											// The caption is first right-aligned in its own
											// column, then re-centred against the width of nxt.
											string str_left  =dg.GetDataDisplay(i1,j).ToString().PadLeft(colwidth).Substring(0,colwidth)+right;


											int pLen=pre.Length;
											int nLen=nxt.Length;
											int sLen=str_left.Length;
											decimal decloop=(Convert.ToDecimal(nLen-sLen))/2;
											// decloop and loop differ only when the width
											// difference is odd. For example, nLen 30 and sLen 11
											// give 9.5 against 9.
											int loop = (nLen-sLen)/2;
											if(decloop - loop > 0)
											{
												string rmdr="";
												string pad_left = rmdr.PadLeft((loop>0?loop:0),' ');
												string replaced = str_left.Replace("|","");
												string pad_1_right ="";
												str_left = pad_left + replaced+pad_1_right.PadRight((loop>0?loop:0),' ')+right;
											}
											else
											{
												string rmdr="";
												string pad_left = rmdr.PadLeft((loop>0?loop:0),' ');
												string replaced = str_left.Replace("|","");
												string pad_right ="";
												str_left =pad_left +replaced+pad_right.PadRight((loop>0?loop:0),' ');
												int Lasttemp=0;
												// When the difference is even, a pipe is inserted
												// into the caption at each position where nxt has a
												// pipe after index 0. The caption is then cut or
												// padded to the length of nxt.
												while(nxt!="")
												{
													if(nxt.IndexOf("|",Lasttemp) > 0)
													{
														str_left = str_left.Insert(nxt.IndexOf("|",Lasttemp),"|");
														Lasttemp = nxt.IndexOf("|",Lasttemp) + 1; 
													}
													else
													{
														if(str_left.Length > nxt.Length)
														{
															str_left = str_left.Substring(0,nxt.Length);
														}
														else
														{
															str_left = str_left + (""). PadRight((nxt.Length - str_left.Length>0?nxt.Length - str_left.Length:0),' ');
														}
														nxt="";
													}
												}
											}
											rowstr+=  str_left;
										}
									}
									else
									{
										// Cells that are not left-aligned are right-aligned and
										// cut to the column width.
										rowstr+= (dg.GetDataDisplay(i1,j).ToString().PadLeft(colwidth).Substring(0,colwidth)+right );
										if(SwilConvert.ToString(dg.GetDataDisplay(i1,j)).Length>colwidth)
										{
											if(extralines==1 && SwilConvert.ToString(dg.GetDataDisplay(i1,j)).Length>colwidth*2)
											{
												extralines=2;
											}
											else if(extralines==0)
											{
												extralines=1;
											}
										}
									}
								}
							}
							else
							{
								// An empty cell still fills its column with spaces, so the columns
								// to its right stay aligned.
								rowstr+= (""+ "".PadRight(colwidth).Substring(0,colwidth)+ right );
							}
						}
					}
				}
				display.Append(rowstr.Substring(0, rowstr.Length) + "\r\n");
				minus++;
				minusadd++;
				if(extralines>0)
				{
					// Continuation line ss1 prints the next slice of each cell's text. With
					// colwidth 10, the text is padded to 20 characters and the slice is characters
					// 10 to 19.
					for(int ss1=1;ss1<=extralines;ss1++)
					{
						rowstr="";
						ss=0;
						for (int j=0; j<=dg.Cols.Count-1; j++)
						{
							if(dg.Cols[j].WidthDisplay>0)
							{
								colwidth = (int)((decimal)dg.Cols[j].WidthDisplay / cellwidth );
								if(ss <colcount)
								{
									colwidth--;
									right=" ";
								}
								else
								{
									right="";
								}
								if(ss==0)
								{
									colwidth+=totcell;
								}
								ss+=1;
								if(colwidth>0)
								{
									if(dg[i1,j]!= null)
									{
										CellRange rg = dg.GetMergedRange(i1,j,false);
										// Captions merged across columns were already written
										// whole, so they print nothing on continuation lines.
										if (rg.IsSingleCell || rg.LeftCol==rg.RightCol)
										{
											if(dg.Cols[j].TextAlign==TextAlignEnum.LeftCenter || dg.Cols[j].TextAlign==TextAlignEnum.LeftTop  || dg.Cols[j].TextAlign==TextAlignEnum.LeftBottom)
											{
												colwidth-=level;
												rowstr+= (SwilConvert.ToString(dg.GetDataDisplay(i1,j)).PadRight(colwidth*(ss1+1),' ').Substring(colwidth*ss1,colwidth)+"".PadRight(level,' ')+right );
												level=0;
											}
											else
											{
												// Right-aligned slices are trimmed, then padded on
												// the left, so a short final slice stays aligned to
												// the right.
												rowstr+= (dg.GetDataDisplay(i1,j).ToString().PadRight(colwidth*(ss1+1)).Substring(colwidth*ss1,colwidth).Trim().PadLeft(colwidth,' ')+right );
											}
										}
									}
									else
									{
										rowstr+= (""+ "".PadRight(colwidth).Substring(0,colwidth)+ right );
									}
								}
							}
						}
						display.Append(rowstr.Substring(0, rowstr.Length) + "\r\n");
						minus++;
						minusadd++;
					}
				}
			}
			display.Append("_".PadRight(NoOfCols1-2,'_')+"\r\n"); 
			minus++;
			minusadd++;
			// PrintText_n collects the whole output: company header, compression code, heading
			// block, data rows and page footers.
			StringBuilder PrintText_n=new StringBuilder();
			PrintText_n.Append(colstr);
			//For compressed font
			if(IsPreview==false && PrintCompress ==true)
			{
				// The printer control codes go only to the printer; the preview shows plain text.
				PrintText_n.Append(COMP);
			}
			PrintText_n.Append(display);
			for (int i=dg.Rows.Fixed; i<=dg.Rows.Count-1; i++)
			{
				// Hidden rows, such as the children of collapsed nodes, are left out of the
				// output.
				if(dg.Rows[i].IsVisible==true)
				{
					rowstr="";
					level=0;
					ss=0;
					for (int j=0; j<dg.Cols.Count; j++)
					{
						if(dg.Cols[j].WidthDisplay>0)
						{
							colwidth = (int)((decimal)dg.Cols[j].WidthDisplay / cellwidth )-1;
							colwidth = (int)((decimal)dg.Cols[j].WidthDisplay / cellwidth );
							if(ss <colcount)
							{
								colwidth--;
								right=" ";
							}
							else
							{
								right="";
							}
							if(ss==0)
							{
								colwidth+=totcell;
							}
							ss+=1;
							// In a data row, the leftmost column of a merged span takes the widths
							// of all spanned columns. The other columns get zero width and add
							// nothing.
							CellRange rg = dg.GetMergedRange(i,j,false);
							if (!rg.IsSingleCell && rg.LeftCol!=rg.RightCol)
							{

								if(j == rg.LeftCol)
								{
									for (int j3=rg.LeftCol+1; j3<=rg.RightCol; j3++)
									{
										colwidth+=(int)((decimal)dg.Cols[j3].WidthDisplay / cellwidth );
									}
								}
								else
								{
									colwidth=0;
								}
							}

							if(colwidth>0)
							{
								if(dg[i,j]!= null)
								{
									if(dg.Cols[j].TextAlign==TextAlignEnum.LeftCenter || dg.Cols[j].TextAlign==TextAlignEnum.LeftTop  || dg.Cols[j].TextAlign==TextAlignEnum.LeftBottom)
									{
										if(rowstr=="")
										{
											// The first left-aligned cell in a row gets the
											// indent. Node rows use their own tree level, and
											// other rows in a tree grid use MaximumLevel+1, which
											// puts detail lines right of the deepest node.
											if(dg.Rows[i].IsNode)
											{
												level=dg.Rows[i].Node.Level;
											}
											else
											{
												if(dg.Tree.MaximumLevel>0)
												{
													level = dg.Tree.MaximumLevel+1;
												}
											}
											rowstr="".PadRight(level,' ');
											colwidth-=level;
										}
										rowstr+= (dg.GetDataDisplay(i,j).ToString().PadRight(colwidth).Substring(0,colwidth)+right);
										level=0;
									}
									else
									{
										rowstr+= (dg.GetDataDisplay(i,j).ToString().PadLeft(colwidth).Substring(0,colwidth)+right);
									}
								}
								else
								{
									rowstr+= (""+ "".PadRight(colwidth).Substring(0,colwidth)+ right );
								}
							}
						}
					}
					PrintText_n.Append (rowstr.Substring(0, rowstr.Length) + "\r\n");

					minus++;
					// At 65 lines, with rows still to follow, the page is closed with a rule, the
					// date/page line and blank lines, and the heading block is appended again. The
					// last page's footer is written after the loop.
					if((IsDotMatrix==true) && (minus==65) && (i+1< dg.Rows.Count))
					{
						PrintText_n.AppendLine("_".PadRight(NoOfCols1-2,'_')); 
						if(PrintDate == true && PrintPageNo== true && PrintTime == true)
						{
							// These standard formats come from the current culture, so the
							// printed date and time follow the regional settings.
							PrintText_n.AppendLine("Date: "+DateTime.Now.ToString("d") + ", " + DateTime.Now.ToString("t") + "\tPage No:"+ PageNo.ToString());
						}
						else if(PrintDate == true && PrintPageNo== true)
						{
							PrintText_n.AppendLine("Date: "+DateTime.Now.ToString("d") + "\tPage No:"+ PageNo.ToString());
						} 
						else if(PrintDate == true && PrintTime == true)
						{
							PrintText_n.AppendLine("Date: "+DateTime.Now.ToString("d") + ", " + DateTime.Now.ToString("t"));
						}
						else if(PrintDate == true)
						{
							PrintText_n.AppendLine("Date: "+DateTime.Now.ToString("d"));
						}
						else if(PrintPageNo== true)
						{
							PrintText_n.AppendLine("Page No:"+ PageNo.ToString());
						}
						else
						{
							PrintText_n.AppendLine("");

						}
						PrintText_n.AppendLine("");
						PageNo = PageNo + 1;
						if(i+1< dg.Rows.Count) //To print next page no otherwise leave blank
						{
							if(PrintPageNo== true)
							{
								// The continuation note is right-aligned to the line width.
								PrintText_n.AppendLine(("Continued On "+PageNo.ToString() +".......").PadLeft(NoOfCols1-1));
							}
						}
						else
						{
							PrintText_n.AppendLine("");
						}
						PrintText_n.AppendLine("");
						PrintText_n.AppendLine("");
						PrintText_n.AppendLine("");
						if(i+1< dg.Rows.Count) //To print next page no otherwise leave blank
						{
							// Only the heading block is repeated, not the company header, so the
							// counter restarts at the block's height.
							PrintText_n.Append(display);
							minus = minusadd;
						}
					}
				}
			}

			if((IsDotMatrix==true)&& (minus<=66))
			{
				for (;minus<65;minus++)
				{
					PrintText_n.AppendLine("");
				}
				PrintText_n.AppendLine("_".PadRight(NoOfCols1-2,'_')); 
				if(PrintDate == true && PrintPageNo== true && PrintTime == true)
				{
					PrintText_n.AppendLine("Date: "+DateTime.Now.ToString("d") + ", " + DateTime.Now.ToString("t") + "\tPage No:"+ PageNo.ToString());
				}
					
				else if(PrintDate == true && PrintTime == true)
				{
					PrintText_n.AppendLine("Date: "+DateTime.Now.ToString("d") + ", " + DateTime.Now.ToString("t"));
				}
				else if(PrintDate == true && PrintPageNo== true)
				{
					PrintText_n.AppendLine("Date: "+DateTime.Now.ToString("d") + "\tPage No:"+ PageNo.ToString());
				}
				else if(PrintDate == true)
				{
					PrintText_n.AppendLine("Date: "+DateTime.Now.ToString("d"));
				}
				else if(PrintPageNo== true)
				{
					PrintText_n.AppendLine("Page No:"+ PageNo.ToString());
				}
				else
				{
					PrintText_n.AppendLine("");
				}

				PrintText_n.AppendLine("");
				PrintText_n.AppendLine("");
				PrintText_n.AppendLine("");
				PrintText_n.AppendLine("");
				// The blank lines after the footer match the five lines that end each full page:
				// the blank after the footer, the continuation line and three blanks.
				PrintText_n.AppendLine("");

			}
			//For Dot Matrix offset downword
			if(IsPreview==false && General.gblboolUseZeroTearFacility==true)
			{
				int mvnofline=SwilConvert.ToInt32(General.gblstrNoOfLinesToMoveForward);
				for(int i=0;i<mvnofline;i++)
				{
					// Line feeds, one for each line moved back at the start, bring the paper
					// forward to the tear position again.
					PrintText_n.Append("\r\n");
				}
			}
			//For Normal font
			if(IsPreview==false && PrintCompress ==true)
			{
				// This resets the printer to normal width after the compressed output.
				PrintText_n.Append(COMP_OFF);
			}
			if(IsThermal==true)
			{
				// CutCommand is split on '+'. Each segment followed by a '+' is read as a decimal
				// character code, and the text after the last '+' is appended as it stands.
				string cut;
				cut=CutCommand;
				int icnt=0;
				while(cut!="")
				{
					icnt=cut.IndexOf("+");
					if(icnt>0)
					{
						PrintText_n.Append(SwilConvert.ToString((char)SwilConvert.ToInt32(cut.Substring(0,icnt))));
						cut=cut.Substring(icnt+1);
					}
					else
					{
						PrintText_n.Append(SwilConvert.ToString(cut));
						cut="";
					}
				}
			}
			// The output file in the executable folder is overwritten on each call.
			System.IO.StreamWriter sw1 = new System.IO.StreamWriter(General.gblstrExecutableDir+"\\tmpPrint.PRN");
			sw1.Write(PrintText_n);
			sw1.Close();
			if(IsPreview==false)
			{
				sw1 = new System.IO.StreamWriter(General.gblstrExecutableDir+"\\Print.Bat");
				// The batch file types the raw text to the configured port, or to LPT1 when no
				// port is set.
				sw1.WriteLine("Type \""+General.gblstrExecutableDir+ @"\tmpPrint.PRN"" >"+(General.gblstrDotMatrixPort=="" ? "LPT1":General.gblstrDotMatrixPort));
				sw1.Close();
				// The batch file runs as a separate process, and this method returns without
				// waiting for printing to finish.
				Process.Start(General.gblstrExecutableDir+"\\Print.Bat");
			}
			else
			{


				// The preview shows the same text in a text box instead of the print preview
				// control. The dialog is modal and is disposed once it closes.
				Report frm= new Report();
				frm.txtDosPreview.Text = SwilConvert.ToString(PrintText_n);
				frm.c1PrintPreviewControl1.Visible =false;
				frm.txtDosPreview.Visible =true;
				frm.ShowDialog();
				frm.Dispose();
				frm=null;

			}
		}

		#endregion
	}
}
