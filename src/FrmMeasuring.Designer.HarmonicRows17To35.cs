namespace ZalteVio
{
    public partial class FrmMeasuring : System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index315 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index316 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index317 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index318 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index319 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index320 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index321 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index322 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index323 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index324 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index325 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index326 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index327 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index328 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index329 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index330 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index331 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index332 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index333 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index334 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index335 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index336 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index337 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index338 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index339 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index340 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index341 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index342 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index343 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index344 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index345 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index346 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index347 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index348 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index349 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index350 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index351 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index352 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index353 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index354 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index355 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index356 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index357 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index358 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index359 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index360 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index361 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index362 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index363 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index364 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index365 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index366 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index367 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index368 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index369 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index370 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index371 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index372 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index373 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index374 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index375 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index376 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index377 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index378 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index379 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index380 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index381 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index382 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index383 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index384 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index385 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index386 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index387 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index388 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index389 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index390 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index391 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index392 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index393 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index394 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index395 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index396 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index397 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index398 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index399 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index400 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index401 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index402 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index403 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index404 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index405 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index406 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index407 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index408 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index409 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index410 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index411 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index412 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index413 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index414 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index415 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index416 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index417 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index418 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index419 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index420 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index421 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index422 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index423 = new FarPoint.Win.Spread.CellType.NumberCellType();

            FarPoint.Win.Spread.CellType.NumberCellType hwd_numberCellType_index424 = new FarPoint.Win.Spread.CellType.NumberCellType();

            this.fp_HWD_Sheet1.Cells.Get(17, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index315.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(17, 4).CellType = hwd_numberCellType_index315;
            this.fp_HWD_Sheet1.Cells.Get(17, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(17, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index316.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(17, 5).CellType = hwd_numberCellType_index316;
            this.fp_HWD_Sheet1.Cells.Get(17, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(17, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index317.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(18, 0).CellType = hwd_numberCellType_index317;
            this.fp_HWD_Sheet1.Cells.Get(18, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(18, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index318.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(18, 1).CellType = hwd_numberCellType_index318;
            this.fp_HWD_Sheet1.Cells.Get(18, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(18, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index319.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(18, 2).CellType = hwd_numberCellType_index319;
            this.fp_HWD_Sheet1.Cells.Get(18, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(18, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index320.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(18, 3).CellType = hwd_numberCellType_index320;
            this.fp_HWD_Sheet1.Cells.Get(18, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(18, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index321.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(18, 4).CellType = hwd_numberCellType_index321;
            this.fp_HWD_Sheet1.Cells.Get(18, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(18, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index322.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(18, 5).CellType = hwd_numberCellType_index322;
            this.fp_HWD_Sheet1.Cells.Get(18, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(18, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index323.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(19, 0).CellType = hwd_numberCellType_index323;
            this.fp_HWD_Sheet1.Cells.Get(19, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(19, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index324.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(19, 1).CellType = hwd_numberCellType_index324;
            this.fp_HWD_Sheet1.Cells.Get(19, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(19, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index325.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(19, 2).CellType = hwd_numberCellType_index325;
            this.fp_HWD_Sheet1.Cells.Get(19, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(19, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index326.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(19, 3).CellType = hwd_numberCellType_index326;
            this.fp_HWD_Sheet1.Cells.Get(19, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(19, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index327.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(19, 4).CellType = hwd_numberCellType_index327;
            this.fp_HWD_Sheet1.Cells.Get(19, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(19, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index328.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(19, 5).CellType = hwd_numberCellType_index328;
            this.fp_HWD_Sheet1.Cells.Get(19, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(19, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index329.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(20, 0).CellType = hwd_numberCellType_index329;
            this.fp_HWD_Sheet1.Cells.Get(20, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(20, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index330.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(20, 1).CellType = hwd_numberCellType_index330;
            this.fp_HWD_Sheet1.Cells.Get(20, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(20, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index331.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(20, 2).CellType = hwd_numberCellType_index331;
            this.fp_HWD_Sheet1.Cells.Get(20, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(20, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index332.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(20, 3).CellType = hwd_numberCellType_index332;
            this.fp_HWD_Sheet1.Cells.Get(20, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(20, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index333.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(20, 4).CellType = hwd_numberCellType_index333;
            this.fp_HWD_Sheet1.Cells.Get(20, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(20, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index334.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(20, 5).CellType = hwd_numberCellType_index334;
            this.fp_HWD_Sheet1.Cells.Get(20, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(20, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index335.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(21, 0).CellType = hwd_numberCellType_index335;
            this.fp_HWD_Sheet1.Cells.Get(21, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(21, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index336.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(21, 1).CellType = hwd_numberCellType_index336;
            this.fp_HWD_Sheet1.Cells.Get(21, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(21, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index337.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(21, 2).CellType = hwd_numberCellType_index337;
            this.fp_HWD_Sheet1.Cells.Get(21, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(21, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index338.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(21, 3).CellType = hwd_numberCellType_index338;
            this.fp_HWD_Sheet1.Cells.Get(21, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(21, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index339.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(21, 4).CellType = hwd_numberCellType_index339;
            this.fp_HWD_Sheet1.Cells.Get(21, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(21, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index340.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(21, 5).CellType = hwd_numberCellType_index340;
            this.fp_HWD_Sheet1.Cells.Get(21, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(21, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index341.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(22, 0).CellType = hwd_numberCellType_index341;
            this.fp_HWD_Sheet1.Cells.Get(22, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(22, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index342.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(22, 1).CellType = hwd_numberCellType_index342;
            this.fp_HWD_Sheet1.Cells.Get(22, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(22, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index343.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(22, 2).CellType = hwd_numberCellType_index343;
            this.fp_HWD_Sheet1.Cells.Get(22, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(22, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index344.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(22, 3).CellType = hwd_numberCellType_index344;
            this.fp_HWD_Sheet1.Cells.Get(22, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(22, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index345.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(22, 4).CellType = hwd_numberCellType_index345;
            this.fp_HWD_Sheet1.Cells.Get(22, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(22, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index346.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(22, 5).CellType = hwd_numberCellType_index346;
            this.fp_HWD_Sheet1.Cells.Get(22, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(22, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index347.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(23, 0).CellType = hwd_numberCellType_index347;
            this.fp_HWD_Sheet1.Cells.Get(23, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(23, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index348.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(23, 1).CellType = hwd_numberCellType_index348;
            this.fp_HWD_Sheet1.Cells.Get(23, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(23, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index349.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(23, 2).CellType = hwd_numberCellType_index349;
            this.fp_HWD_Sheet1.Cells.Get(23, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(23, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index350.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(23, 3).CellType = hwd_numberCellType_index350;
            this.fp_HWD_Sheet1.Cells.Get(23, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(23, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index351.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(23, 4).CellType = hwd_numberCellType_index351;
            this.fp_HWD_Sheet1.Cells.Get(23, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(23, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index352.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(23, 5).CellType = hwd_numberCellType_index352;
            this.fp_HWD_Sheet1.Cells.Get(23, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(23, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index353.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(24, 0).CellType = hwd_numberCellType_index353;
            this.fp_HWD_Sheet1.Cells.Get(24, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(24, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index354.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(24, 1).CellType = hwd_numberCellType_index354;
            this.fp_HWD_Sheet1.Cells.Get(24, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(24, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index355.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(24, 2).CellType = hwd_numberCellType_index355;
            this.fp_HWD_Sheet1.Cells.Get(24, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(24, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index356.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(24, 3).CellType = hwd_numberCellType_index356;
            this.fp_HWD_Sheet1.Cells.Get(24, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(24, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index357.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(24, 4).CellType = hwd_numberCellType_index357;
            this.fp_HWD_Sheet1.Cells.Get(24, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(24, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index358.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(24, 5).CellType = hwd_numberCellType_index358;
            this.fp_HWD_Sheet1.Cells.Get(24, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(24, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index359.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(25, 0).CellType = hwd_numberCellType_index359;
            this.fp_HWD_Sheet1.Cells.Get(25, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(25, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index360.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(25, 1).CellType = hwd_numberCellType_index360;
            this.fp_HWD_Sheet1.Cells.Get(25, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(25, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index361.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(25, 2).CellType = hwd_numberCellType_index361;
            this.fp_HWD_Sheet1.Cells.Get(25, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(25, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index362.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(25, 3).CellType = hwd_numberCellType_index362;
            this.fp_HWD_Sheet1.Cells.Get(25, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(25, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index363.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(25, 4).CellType = hwd_numberCellType_index363;
            this.fp_HWD_Sheet1.Cells.Get(25, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(25, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index364.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(25, 5).CellType = hwd_numberCellType_index364;
            this.fp_HWD_Sheet1.Cells.Get(25, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(25, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index365.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(26, 0).CellType = hwd_numberCellType_index365;
            this.fp_HWD_Sheet1.Cells.Get(26, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(26, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index366.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(26, 1).CellType = hwd_numberCellType_index366;
            this.fp_HWD_Sheet1.Cells.Get(26, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(26, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index367.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(26, 2).CellType = hwd_numberCellType_index367;
            this.fp_HWD_Sheet1.Cells.Get(26, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(26, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index368.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(26, 3).CellType = hwd_numberCellType_index368;
            this.fp_HWD_Sheet1.Cells.Get(26, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(26, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index369.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(26, 4).CellType = hwd_numberCellType_index369;
            this.fp_HWD_Sheet1.Cells.Get(26, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(26, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index370.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(26, 5).CellType = hwd_numberCellType_index370;
            this.fp_HWD_Sheet1.Cells.Get(26, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(26, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index371.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(27, 0).CellType = hwd_numberCellType_index371;
            this.fp_HWD_Sheet1.Cells.Get(27, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(27, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index372.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(27, 1).CellType = hwd_numberCellType_index372;
            this.fp_HWD_Sheet1.Cells.Get(27, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(27, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index373.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(27, 2).CellType = hwd_numberCellType_index373;
            this.fp_HWD_Sheet1.Cells.Get(27, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(27, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index374.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(27, 3).CellType = hwd_numberCellType_index374;
            this.fp_HWD_Sheet1.Cells.Get(27, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(27, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index375.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(27, 4).CellType = hwd_numberCellType_index375;
            this.fp_HWD_Sheet1.Cells.Get(27, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(27, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index376.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(27, 5).CellType = hwd_numberCellType_index376;
            this.fp_HWD_Sheet1.Cells.Get(27, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(27, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index377.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(28, 0).CellType = hwd_numberCellType_index377;
            this.fp_HWD_Sheet1.Cells.Get(28, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(28, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index378.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(28, 1).CellType = hwd_numberCellType_index378;
            this.fp_HWD_Sheet1.Cells.Get(28, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(28, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index379.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(28, 2).CellType = hwd_numberCellType_index379;
            this.fp_HWD_Sheet1.Cells.Get(28, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(28, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index380.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(28, 3).CellType = hwd_numberCellType_index380;
            this.fp_HWD_Sheet1.Cells.Get(28, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(28, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index381.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(28, 4).CellType = hwd_numberCellType_index381;
            this.fp_HWD_Sheet1.Cells.Get(28, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(28, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index382.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(28, 5).CellType = hwd_numberCellType_index382;
            this.fp_HWD_Sheet1.Cells.Get(28, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(28, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index383.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(29, 0).CellType = hwd_numberCellType_index383;
            this.fp_HWD_Sheet1.Cells.Get(29, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(29, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index384.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(29, 1).CellType = hwd_numberCellType_index384;
            this.fp_HWD_Sheet1.Cells.Get(29, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(29, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index385.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(29, 2).CellType = hwd_numberCellType_index385;
            this.fp_HWD_Sheet1.Cells.Get(29, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(29, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index386.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(29, 3).CellType = hwd_numberCellType_index386;
            this.fp_HWD_Sheet1.Cells.Get(29, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(29, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index387.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(29, 4).CellType = hwd_numberCellType_index387;
            this.fp_HWD_Sheet1.Cells.Get(29, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(29, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index388.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(29, 5).CellType = hwd_numberCellType_index388;
            this.fp_HWD_Sheet1.Cells.Get(29, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(29, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index389.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(30, 0).CellType = hwd_numberCellType_index389;
            this.fp_HWD_Sheet1.Cells.Get(30, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(30, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index390.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(30, 1).CellType = hwd_numberCellType_index390;
            this.fp_HWD_Sheet1.Cells.Get(30, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(30, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index391.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(30, 2).CellType = hwd_numberCellType_index391;
            this.fp_HWD_Sheet1.Cells.Get(30, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(30, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index392.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(30, 3).CellType = hwd_numberCellType_index392;
            this.fp_HWD_Sheet1.Cells.Get(30, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(30, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index393.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(30, 4).CellType = hwd_numberCellType_index393;
            this.fp_HWD_Sheet1.Cells.Get(30, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(30, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index394.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(30, 5).CellType = hwd_numberCellType_index394;
            this.fp_HWD_Sheet1.Cells.Get(30, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(30, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index395.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(31, 0).CellType = hwd_numberCellType_index395;
            this.fp_HWD_Sheet1.Cells.Get(31, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(31, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index396.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(31, 1).CellType = hwd_numberCellType_index396;
            this.fp_HWD_Sheet1.Cells.Get(31, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(31, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index397.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(31, 2).CellType = hwd_numberCellType_index397;
            this.fp_HWD_Sheet1.Cells.Get(31, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(31, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index398.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(31, 3).CellType = hwd_numberCellType_index398;
            this.fp_HWD_Sheet1.Cells.Get(31, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(31, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index399.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(31, 4).CellType = hwd_numberCellType_index399;
            this.fp_HWD_Sheet1.Cells.Get(31, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(31, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index400.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(31, 5).CellType = hwd_numberCellType_index400;
            this.fp_HWD_Sheet1.Cells.Get(31, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(31, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index401.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(32, 0).CellType = hwd_numberCellType_index401;
            this.fp_HWD_Sheet1.Cells.Get(32, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(32, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index402.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(32, 1).CellType = hwd_numberCellType_index402;
            this.fp_HWD_Sheet1.Cells.Get(32, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(32, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index403.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(32, 2).CellType = hwd_numberCellType_index403;
            this.fp_HWD_Sheet1.Cells.Get(32, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(32, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index404.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(32, 3).CellType = hwd_numberCellType_index404;
            this.fp_HWD_Sheet1.Cells.Get(32, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(32, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index405.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(32, 4).CellType = hwd_numberCellType_index405;
            this.fp_HWD_Sheet1.Cells.Get(32, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(32, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index406.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(32, 5).CellType = hwd_numberCellType_index406;
            this.fp_HWD_Sheet1.Cells.Get(32, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(32, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index407.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(33, 0).CellType = hwd_numberCellType_index407;
            this.fp_HWD_Sheet1.Cells.Get(33, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(33, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index408.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(33, 1).CellType = hwd_numberCellType_index408;
            this.fp_HWD_Sheet1.Cells.Get(33, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(33, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index409.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(33, 2).CellType = hwd_numberCellType_index409;
            this.fp_HWD_Sheet1.Cells.Get(33, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(33, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index410.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(33, 3).CellType = hwd_numberCellType_index410;
            this.fp_HWD_Sheet1.Cells.Get(33, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(33, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index411.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(33, 4).CellType = hwd_numberCellType_index411;
            this.fp_HWD_Sheet1.Cells.Get(33, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(33, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index412.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(33, 5).CellType = hwd_numberCellType_index412;
            this.fp_HWD_Sheet1.Cells.Get(33, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(33, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index413.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(34, 0).CellType = hwd_numberCellType_index413;
            this.fp_HWD_Sheet1.Cells.Get(34, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(34, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index414.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(34, 1).CellType = hwd_numberCellType_index414;
            this.fp_HWD_Sheet1.Cells.Get(34, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(34, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index415.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(34, 2).CellType = hwd_numberCellType_index415;
            this.fp_HWD_Sheet1.Cells.Get(34, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(34, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index416.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(34, 3).CellType = hwd_numberCellType_index416;
            this.fp_HWD_Sheet1.Cells.Get(34, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(34, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index417.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(34, 4).CellType = hwd_numberCellType_index417;
            this.fp_HWD_Sheet1.Cells.Get(34, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(34, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index418.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(34, 5).CellType = hwd_numberCellType_index418;
            this.fp_HWD_Sheet1.Cells.Get(34, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(34, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index419.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(35, 0).CellType = hwd_numberCellType_index419;
            this.fp_HWD_Sheet1.Cells.Get(35, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(35, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index420.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(35, 1).CellType = hwd_numberCellType_index420;
            this.fp_HWD_Sheet1.Cells.Get(35, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(35, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index421.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(35, 2).CellType = hwd_numberCellType_index421;
            this.fp_HWD_Sheet1.Cells.Get(35, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(35, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index422.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(35, 3).CellType = hwd_numberCellType_index422;
            this.fp_HWD_Sheet1.Cells.Get(35, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(35, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index423.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(35, 4).CellType = hwd_numberCellType_index423;
            this.fp_HWD_Sheet1.Cells.Get(35, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(35, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            hwd_numberCellType_index424.DecimalPlaces = 2;
            this.fp_HWD_Sheet1.Cells.Get(35, 5).CellType = hwd_numberCellType_index424;
            this.fp_HWD_Sheet1.Cells.Get(35, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_HWD_Sheet1.Cells.Get(35, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
        }
    }
}
