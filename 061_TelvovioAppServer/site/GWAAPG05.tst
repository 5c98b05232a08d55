revize=GWAAPG05
